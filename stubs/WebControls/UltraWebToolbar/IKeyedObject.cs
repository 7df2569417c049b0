// Stands in for the absent web toolbar control: an item found by its key.
namespace Infragistics.WebUI.UltraWebToolbar
{
	/// <summary>
	/// An object of a collection that has a key.
	/// </summary>
	public interface IKeyedObject
	{
		string Key { get; set; }
	}
}
