namespace Infragistics.WebUI.WebControls
{
	/// <summary>
	/// A part of a control that takes its look from the control's style set, through the agent
	/// serving the control's styles.
	/// </summary>
	public interface IParticipateInAppStyling
	{
		/// <summary>
		/// The agent serving the control's styles.
		/// </summary>
		object WebAgent { get; }
	}
}
