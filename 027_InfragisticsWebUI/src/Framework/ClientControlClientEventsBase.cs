using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web.UI;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The client events of a jQuery-widget control: for each event name, the name of the client
	/// function that handles it. A class adds its names in order, so an event's ID is its position.
	/// The events whose handler is set are written into the widget's options, each under its
	/// camel-cased name, as a reference to the handler function.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class ClientControlClientEventsBase : IStateManager, IJQueryOption
	{
		#region Members

		private readonly List<string> _names = new List<string>();
		private readonly StateBag _handlers = new StateBag();
		private ClientControlMain _owner;
		private bool _isTrackingViewState;

		#endregion // Members

		#region Constructor

		/// <summary>
		/// Creates the client events of owner.
		/// </summary>
		/// <param name="owner">The control whose events these are.</param>
		/// <param name="trackViewState">True when the owner already tracks its view state.</param>
		protected ClientControlClientEventsBase(ClientControlMain owner, bool trackViewState)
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
		public ClientControlMain Owner
		{
			get { return _owner; }
		}

		/// <summary>
		/// True when no handler is set.
		/// </summary>
		[Browsable(false)]
		public bool IsEmpty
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
		/// The handler of the event with this ID; null when none is set.
		/// </summary>
		protected object GetProperty(int id)
		{
			return _handlers[_names[id]];
		}

		/// <summary>
		/// Sets the handler of the event with this ID; an empty one removes it.
		/// </summary>
		protected void SetProperty(int id, object value)
		{
			if (value == null || value as string == string.Empty)
				_handlers.Remove(_names[id]);
			else
				_handlers[_names[id]] = value;
		}

		public override string ToString()
		{
			if (this.IsEmpty)
				return string.Empty;
			return SR.GetString("LD_HasData") ?? "(Has Data)";
		}

		string IJQueryOption.ToOption()
		{
			StringBuilder option = new StringBuilder();
			foreach (string name in _names)
			{
				object handler = _handlers[name];
				if (handler == null)
					continue;
				if (option.Length > 0)
					option.Append(',');
				option.Append(ClientControlMain.ToOptionName(name)).Append(':').Append(handler);
			}
			return option.ToString();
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
