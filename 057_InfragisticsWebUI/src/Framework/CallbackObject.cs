using System.Collections.Generic;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// A callback from a control's client object: what it asks (its context) and the strings the
	/// control answers with.
	/// </summary>
	public class CallbackObject
	{
		private readonly Dictionary<string, object> _context;
		private readonly List<string> _returnList = new List<string>();

		public CallbackObject(Dictionary<string, object> context)
		{
			_context = context;
		}

		/// <summary>
		/// The values the client posted with the callback.
		/// </summary>
		public Dictionary<string, object> Context
		{
			get { return _context; }
		}

		/// <summary>
		/// The strings sent back to the client.
		/// </summary>
		public List<string> ReturnList
		{
			get { return _returnList; }
		}
	}
}
