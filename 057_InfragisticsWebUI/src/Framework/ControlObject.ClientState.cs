using System.Text;
using System.Web.Script.Serialization;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// A control object reads back its posted positional values.
	/// </summary>
	public partial class ControlObject : IClientState
	{
		/// <summary>
		/// A posted positional value that differs from the object's, before it is stored.
		/// </summary>
		protected virtual void LoadPositionalProperty(int index, object value)
		{
		}

		void IClientState.SaveClientProperties()
		{
			// The values are gathered when the state is written.
		}

		string IClientState.GetClientPropertiesArray()
		{
			ClientStateWriter writer = new ClientStateWriter(this.PropCount);
			writer.WriteValues(this.ViewState);
			return new JavaScriptSerializer().Serialize(writer.Positional);
		}

		void IClientState.WriteClientState(StringBuilder builder)
		{
			builder.Append(new JavaScriptSerializer().Serialize(((IClientStateObject)this).SaveClientState()));
		}

		void IClientState.LoadClientState(object[] state)
		{
			((IClientState)this).LoadClientProperties(ObjectBase.PostedPart(state, 0));
		}

		void IClientState.LoadClientProperties(object[] properties)
		{
			if (properties == null)
				return;
			for (int i = 0; i < properties.Length && i < this.PropCount; i++)
			{
				if (ValueConverter.Differs(properties[i], this.ViewState[ObjectBase.IndexKey(i)]))
					((IClientState)this).LoadPositionalProperty(i, properties[i]);
			}
		}

		void IClientState.LoadPositionalProperty(int index, object value)
		{
			value = ValueConverter.FromClient(value, this.ViewState[ObjectBase.IndexKey(index)]);
			this.LoadPositionalProperty(index, value);
			this.SetValue(index, value);
		}

		void IClientState.LoadTransationList(bool deferLoadPostDataProcessing)
		{
		}
	}
}
