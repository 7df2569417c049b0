using System.Collections;
using System.Collections.Generic;
using System.Web.UI;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// Gathers one object's client state: its positional values ("p", by property index), its named
	/// values ("n"), its child objects ("o") and its client events ("e").
	/// </summary>
	internal partial class ClientStateWriter
	{
		private readonly object[] _positional;
		private readonly Dictionary<string, object> _named = new Dictionary<string, object>();
		private readonly List<object> _objects = new List<object>();
		private Dictionary<string, object> _events;

		internal ClientStateWriter(int propCount)
		{
			_positional = new object[propCount < 0 ? 0 : propCount];
		}

		/// <summary>
		/// Writes the stored values: "#n" keys at their index, the others by name.
		/// </summary>
		internal void WriteValues(StateBag values)
		{
			foreach (string key in values.Keys)
			{
				int index;
				if (ObjectBase.TryGetIndex(key, out index))
				{
					if (index < _positional.Length)
						_positional[index] = ValueConverter.ToClient(values[key]);
				}
				else
					_named[key] = ValueConverter.ToClient(values[key]);
			}
		}

		internal void WriteNamed(string name, object value)
		{
			_named[name] = ValueConverter.ToClient(value);
		}

		internal void WriteObjects(IList objects)
		{
			foreach (object item in objects)
			{
				IClientStateObject child = item as IClientStateObject;
				if (child != null)
					_objects.Add(child.SaveClientState());
			}
		}

		internal void WriteEvents(ClientEventsBase events)
		{
			if (events != null)
				_events = events.SaveClientEvents();
		}

		internal Dictionary<string, object> ToState(string address)
		{
			Dictionary<string, object> state = new Dictionary<string, object>();
			if (address != null)
				state["a"] = address;
			state["p"] = _positional;
			state["n"] = _named;
			if (_objects.Count > 0)
				state["o"] = _objects;
			if (_events != null && _events.Count > 0)
				state["e"] = _events;
			if (_collections != null)
				state["c"] = _collections;
			return state;
		}
	}
}
