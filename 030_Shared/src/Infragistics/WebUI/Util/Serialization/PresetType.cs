namespace Infragistics.WebUI.Util.Serialization
{
	/// <summary>
	/// What a preset holds: every property, or those of one category.
	/// </summary>
	public enum PresetType
	{
		All,
		Appearance,
		Behavior
	}
}
