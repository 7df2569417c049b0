using System;

namespace Infragistics.WebUI.Design
{   

	/// <summary>
	/// Defines the argument signature of a client-side event handler.
	/// </summary>
	[AttributeUsageAttribute(AttributeTargets.All, AllowMultiple=false)]
	internal class ClientSideEventArgumentsAttribute : Attribute
	{
		/// <summary>
		/// Kept exactly as passed, null included. ClientStateXmlParser never sets a property that
		/// carries this attribute from posted client state.
		/// </summary>
		private string arguments;

		/// <summary>
		/// Used by the Editor attribute to provide intellisense inside the property editor.
		/// </summary>
		public ClientSideEventArgumentsAttribute(string args)
		{
			arguments = args;
		}

		/// <summary>
		/// Returns a delimited list of arguments.
		/// </summary>
		public string Arguments
		{
			get{
				return arguments;
			}
		}
	}
}
