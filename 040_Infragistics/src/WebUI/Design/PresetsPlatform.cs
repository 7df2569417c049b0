namespace Infragistics.WebUI.Design
{
	/// <summary>
	/// The controls a preset folder holds presets of.
	/// </summary>
	public enum PresetsPlatform
	{
		Web,
		Win
	}
}
