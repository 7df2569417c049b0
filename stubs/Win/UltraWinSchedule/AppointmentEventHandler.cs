// Stands in for the WinForms control suite's appointment event delegate.
namespace Infragistics.Win.UltraWinSchedule
{
	public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);
}
