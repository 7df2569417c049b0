using System.Xml;

namespace Infragistics.Win.UltraWinGauge
{
	#region ISupportPresetSerialization interface
	
	/// <summary>
	///  Describes the plug-in that provides custom save/load capabilities for UltraGauge UI Controls, and integrates with the UltraGauge Preset Manager controlthat prompts to save/load only the property settings that the user specifies via corresponding designer forms.
	/// </summary>
	public interface ISupportPresetSerialization
	{
		/// <summary>
		/// Provides custom filtering of the XmlDocument during preset save operation.
		/// </summary>
		XmlDocument FilterDocument { get; }
	}

	#endregion // ISupportPresetSerialization interface
}
