// Stands in for the WinForms control suite's calendar look: the appearances schedule views share.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinSchedule
{
	public class UltraCalendarLook : Component
	{
		private readonly Appearance selectedAppointmentAppearance = new Appearance();
		private readonly Outlook2007ColorSchemeCollection outlook2007ColorSchemes = new Outlook2007ColorSchemeCollection();

		public Appearance SelectedAppointmentAppearance { get { return this.selectedAppointmentAppearance; } }

		public Outlook2007ColorSchemeCollection Outlook2007ColorSchemes { get { return this.outlook2007ColorSchemes; } }
	}
}
