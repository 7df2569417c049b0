namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The key of the appointment's record in its data source.
	/// </summary>
	public partial class Appointment
	{
		public object DataKey { get; set; }
	}
}
