using System.Xml;

namespace Infragistics.WebUI.Util.Serialization
{
	/// <summary>
	/// A control whose settings are saved to and loaded from presets.
	/// </summary>
	public interface ISupportPresetSerialization
	{
		/// <summary>
		/// The document naming the properties a preset leaves out ("Exclude" elements with a
		/// "Name", the property's path below the control); null when there is none.
		/// </summary>
		XmlDocument FilterDocument { get; }
	}
}
