namespace Infragistics.WebUI.WebDialog
{
	/// <summary>
	/// How an activity dialog opens: one at a time and modal, modal, or modeless.
	/// </summary>
	public enum DialogModality
	{
		SingleInstanceModal,
		Modal,
		Modeless
	}
}
