using System.Collections.Generic;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// An object whose state goes to the client inside its owner's client state.
	/// </summary>
	internal interface IClientStateObject
	{
		Dictionary<string, object> SaveClientState();
	}
}
