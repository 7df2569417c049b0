using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The client events of a control or behavior: for each event name, the name of the client
	/// function that handles it. The names are the base's three, then each class's own, in the order
	/// added, so an event's ID is its position. An event goes to the client with its handler and its
	/// postback action.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class ClientEventsBase : IStateManager
	{
		#region Constants

		/// <summary>
		/// The number of events every control has (Initialize, Disposing, AJAXResponseError).
		/// </summary>
		protected const int NumberOfPropertiesBase = 3;

		/// <summary>
		/// The number of events of this class.
		/// </summary>
		protected const int NumberOfProperties = NumberOfPropertiesBase;

		private static readonly string[] _namesBase = { "Initialize", "Disposing", "AJAXResponseError" };

		#endregion // Constants

		#region Members

		private readonly List<string> _names = new List<string>(_namesBase);
		private readonly StateBag _handlers = new StateBag();
		private WebControl _owner;
		private bool _isTrackingViewState;

		#endregion // Members

		#region Constructor

		/// <summary>
		/// Creates the client events of owner.
		/// </summary>
		protected ClientEventsBase(WebControl owner, bool trackViewState)
		{
			_owner = owner;
			if (trackViewState)
				((IStateManager)this).TrackViewState();
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// The control whose events these are.
		/// </summary>
		[Browsable(false)]
		public WebControl Owner
		{
			get { return _owner; }
			set { _owner = value; }
		}

		/// <summary>
		/// The client function run when the control's client object is made.
		/// </summary>
		[DefaultValue("")]
		public string Initialize
		{
			get { return this.GetProperty(0); }
			set { this.SetProperty(0, value); }
		}

		/// <summary>
		/// True when no handler is set.
		/// </summary>
		[Browsable(false)]
		public virtual bool IsEmpty
		{
			get { return _handlers.Count == 0; }
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Adds event names after those already held.
		/// </summary>
		protected void AddNames(string[] names)
		{
			_names.AddRange(names);
		}

		/// <summary>
		/// The handler of the event with this ID; empty when none is set.
		/// </summary>
		protected string GetProperty(int id)
		{
			string handler = _handlers[this.Key(id)] as string;
			return handler ?? string.Empty;
		}

		/// <summary>
		/// Sets the handler of the event with this ID; an empty one removes it.
		/// </summary>
		protected void SetProperty(int id, string value)
		{
			if (string.IsNullOrEmpty(value))
				_handlers.Remove(this.Key(id));
			else
				_handlers[this.Key(id)] = value;
		}

		/// <summary>
		/// What the event at this index does on the server besides its client handler.
		/// </summary>
		protected virtual AutoPostBackFlag PostBackAction(int indexOfClientEventName)
		{
			return AutoPostBackFlag.Off;
		}

		private string Key(int id)
		{
			return id < _names.Count ? _names[id] : "#" + id;
		}

		/// <summary>
		/// The events that do something: name to [handler, postback action].
		/// </summary>
		internal Dictionary<string, object> SaveClientEvents()
		{
			Dictionary<string, object> events = new Dictionary<string, object>();
			for (int i = 0; i < _names.Count; i++)
			{
				string handler = this.GetProperty(i);
				AutoPostBackFlag action = this.PostBackAction(i);
				if (handler.Length > 0 || action != AutoPostBackFlag.Off)
					events[_names[i]] = new object[] { handler, (int)action };
			}
			return events;
		}

		public override string ToString()
		{
			if (this.IsEmpty)
				return string.Empty;
			return SR.GetString("LD_HasData") ?? "(Has Data)";
		}

		#endregion // Methods

		#region IStateManager

		bool IStateManager.IsTrackingViewState
		{
			get { return _isTrackingViewState; }
		}

		void IStateManager.TrackViewState()
		{
			_isTrackingViewState = true;
			((IStateManager)_handlers).TrackViewState();
		}

		object IStateManager.SaveViewState()
		{
			return ((IStateManager)_handlers).SaveViewState();
		}

		void IStateManager.LoadViewState(object state)
		{
			if (state != null)
				((IStateManager)_handlers).LoadViewState(state);
		}

		#endregion // IStateManager
	}
}
