namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// An object that writes itself into a client widget's options: a collection as a script
	/// array, an object as a script object literal, a group of settings as its own "name:value"
	/// entries (empty when there is nothing to write).
	/// </summary>
	public interface IJQueryOption
	{
		/// <summary>
		/// Returns the script text of the option.
		/// </summary>
		string ToOption();
	}
}
