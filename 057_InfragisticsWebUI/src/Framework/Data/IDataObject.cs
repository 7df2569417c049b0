namespace Infragistics.Web.UI.Framework.Data
{
	/// <summary>
	/// An object made from a data record by a <see cref="DataBindingManager"/>.
	/// </summary>
	public interface IDataObject
	{
		/// <summary>
		/// The record the object was made from.
		/// </summary>
		object DataItem { get; set; }
	}
}
