using System;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// Names the arguments a client event handler receives, as pairs of argument name and client
	/// type name, for the client event editor to write the handler's signature.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class ClientSideEventArgumentsAttribute : Attribute
	{
		private readonly string[] _arguments;

		/// <summary>
		/// Creates the attribute.
		/// </summary>
		/// <param name="arguments">Argument names, each followed by its client type name.</param>
		public ClientSideEventArgumentsAttribute(params string[] arguments)
		{
			_arguments = arguments ?? new string[0];
		}

		/// <summary>
		/// Gets the argument names and client type names, in pairs.
		/// </summary>
		public string[] Arguments
		{
			get { return _arguments; }
		}
	}
}
