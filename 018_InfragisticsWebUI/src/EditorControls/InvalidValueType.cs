namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// Why an entered value was refused: a field too high, too low, or not valid.
	/// </summary>
	public enum InvalidValueType
	{
		/// <summary>
		/// The field is too high.
		/// </summary>
		Overflow,
		/// <summary>
		/// The field is too low.
		/// </summary>
		Underflow,
		/// <summary>
		/// The field contains invalid data.
		/// </summary>
		Invalid
	}
}
