using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// A sub-object of a control that is a control itself (a pane holding content): its values are
	/// kept in its view state, by property index or by name, and go to the client inside its
	/// owner's client state.
	/// </summary>
	public partial class ControlObject : WebControl, IClientStateObject
	{
		private ITemplate _template;
		private Control _templateContainer;
		private ControlMain _controlMain;
		private ClientStateWriter _clientState;

		/// <summary>
		/// The content of the object.
		/// </summary>
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(ControlObject))]
		[TemplateInstance(TemplateInstance.Single)]
		public virtual ITemplate Template
		{
			get { return _template; }
			set { _template = value; }
		}

		/// <summary>
		/// The container the template was instantiated in; null before.
		/// </summary>
		[Browsable(false)]
		public Control TemplateContainer
		{
			get { return _templateContainer; }
			internal set { _templateContainer = value; }
		}

		/// <summary>
		/// Whether the template has been instantiated.
		/// </summary>
		[Browsable(false)]
		public bool HasTemplate
		{
			get { return _templateContainer != null; }
		}

		/// <summary>
		/// The control that owns this object.
		/// </summary>
		public ControlMain ControlMain
		{
			get { return _controlMain; }
			set { _controlMain = value; }
		}

		/// <summary>
		/// The number of positional values the object sends to the client.
		/// </summary>
		protected virtual int PropCount
		{
			get { return 0; }
		}

		protected T GetValue<T>(int id, T defaultValue)
		{
			return ValueConverter.Convert(this.ViewState[ObjectBase.IndexKey(id)], defaultValue);
		}

		protected T GetValue<T>(string id, T defaultValue)
		{
			return ValueConverter.Convert(this.ViewState[id], defaultValue);
		}

		/// <summary>
		/// A unit stored as text; defaultValue when none is stored, or when pixelOnly is set and the
		/// unit is not in pixels.
		/// </summary>
		protected Unit GetValue(int id, Unit defaultValue, bool pixelOnly)
		{
			return ConvertToUnit(this.GetValue(id, string.Empty), defaultValue, pixelOnly);
		}

		protected void SetValue(int id, object value)
		{
			this.SetValue(ObjectBase.IndexKey(id), value);
		}

		protected void SetValue(string id, object value)
		{
			if (value == null)
				this.ViewState.Remove(id);
			else
				this.ViewState[id] = value;
		}

		/// <summary>
		/// The unit a text gives; defaultValue for empty or unreadable text, or when pixelOnly is
		/// set and the unit is not in pixels.
		/// </summary>
		public static Unit ConvertToUnit(string value, Unit defaultValue, bool pixelOnly)
		{
			if (string.IsNullOrEmpty(value))
				return defaultValue;
			Unit unit;
			try
			{
				unit = Unit.Parse(value, CultureInfo.InvariantCulture);
			}
			catch (System.FormatException)
			{
				return defaultValue;
			}
			if (pixelOnly && unit.Type != UnitType.Pixel)
				return defaultValue;
			return unit;
		}

		/// <summary>
		/// Writes the object's values to its client state.
		/// </summary>
		protected virtual void SaveClientProperties()
		{
			_clientState.WriteValues(this.ViewState);
		}

		protected void WriteClientOnlyProperty(string name, object value)
		{
			_clientState.WriteNamed(name, value);
		}

		Dictionary<string, object> IClientStateObject.SaveClientState()
		{
			_clientState = new ClientStateWriter(this.PropCount);
			try
			{
				this.SaveClientProperties();
				return _clientState.ToState(this.ClientID);
			}
			finally
			{
				_clientState = null;
			}
		}
	}
}
