namespace Infragistics.Win.UltraWinGauge
{
	#region PersistenceMode enum
	/// <summary>
	/// Specifies the persistence mode to use for serializing a control in the InitializeComponent method
	/// </summary>
	public enum PersistenceMode
	{
		/// <summary>
		/// Specifies attribute persistence.
		/// </summary>
		Attribute,
		/// <summary>
		/// Specifies inner property persistence.
		/// </summary>
		InnerProperty,
	}
	#endregion // PersistenceMode enum

	#region PresetType enum

	/// <summary>
	/// Presets which may be applied to a Preset instance.
	/// </summary>
	[System.Flags]
	public enum PresetType 
	{
		/// <summary>
		/// Indicates properties related to the control's appearance.
		/// </summary>
		Appearance = 1,
		/// <summary>
		/// Indicates properties related to the control's behavior.
		/// </summary>
		Behavior =2,
		/// <summary>
		/// Indicates all properties related to the control, i.e., both appearance and behavior.
		/// </summary>
		All = -1
	}

	#endregion // PresetType enum

}
