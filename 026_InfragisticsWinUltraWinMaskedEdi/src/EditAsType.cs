namespace Infragistics.Win.UltraWinMaskedEdit
{
	/// <summary>
	/// The data type a masked editor edits its value as.
	/// </summary>
	public enum EditAsType
	{
		/// <summary>
		/// An integer.
		/// </summary>
		Integer
	}
}
