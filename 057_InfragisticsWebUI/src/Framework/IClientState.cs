using System.Collections.Generic;
using System.Text;

namespace Infragistics.Web.UI
{
	/// <summary>
	/// An object whose client state the framework writes and reads back: its positional values as
	/// a JSON array, and the state the client posts, given as [positional values, named values,
	/// child objects] (each child in the same form).
	/// </summary>
	public interface IClientState
	{
		/// <summary>
		/// Gathers the object's client values, for GetClientPropertiesArray.
		/// </summary>
		void SaveClientProperties();

		/// <summary>
		/// The positional values gathered by SaveClientProperties, as a JSON array.
		/// </summary>
		string GetClientPropertiesArray();

		/// <summary>
		/// Writes the object's whole client state, as JSON.
		/// </summary>
		void WriteClientState(StringBuilder builder);

		/// <summary>
		/// Takes the posted state [positional values, named values, child objects].
		/// </summary>
		void LoadClientState(object[] state);

		/// <summary>
		/// Takes posted positional values: each one that differs from the object's is handed to
		/// LoadPositionalProperty.
		/// </summary>
		void LoadClientProperties(object[] properties);

		/// <summary>
		/// Takes one posted positional value.
		/// </summary>
		void LoadPositionalProperty(int index, object value);

		/// <summary>
		/// Applies the changes the client recorded since the page was sent.
		/// </summary>
		void LoadTransationList(bool deferLoadPostDataProcessing);
	}
}
