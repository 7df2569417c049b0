namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// What a client event does on the server besides calling its client handler.
	/// </summary>
	public enum AutoPostBackFlag
	{
		/// <summary>
		/// The event stays on the client.
		/// </summary>
		Off = 0,
		/// <summary>
		/// The event posts the page back with the control's client state.
		/// </summary>
		On = 1,
		/// <summary>
		/// The event posts the control's client state back without reloading the page where the
		/// page can do so; otherwise as On.
		/// </summary>
		Async = 2
	}
}
