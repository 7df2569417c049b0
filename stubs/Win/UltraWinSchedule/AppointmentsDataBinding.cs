// Stands in for the WinForms control suite's appointment data binding: the columns of the appointments table.
namespace Infragistics.Win.UltraWinSchedule
{
	public class AppointmentsDataBinding : CalendarDataBinding
	{
		private string subject, description, start, end, allDay, owner;

		public string SubjectMember { get { return this.subject; } set { this.subject = value; this.OnChanged(); } }

		public string DescriptionMember { get { return this.description; } set { this.description = value; this.OnChanged(); } }

		public string StartDateTimeMember { get { return this.start; } set { this.start = value; this.OnChanged(); } }

		public string EndDateTimeMember { get { return this.end; } set { this.end = value; this.OnChanged(); } }

		public string AllDayEventMember { get { return this.allDay; } set { this.allDay = value; this.OnChanged(); } }

		public string OwnerKeyMember { get { return this.owner; } set { this.owner = value; this.OnChanged(); } }

		public string ReminderEnabledMember { get; set; }

		public string ReminderIntervalMember { get; set; }

		public string ReminderUnitsMember { get; set; }

		public string RecurrenceIdMember { get; set; }

		public string RecurrenceMember { get; set; }

		public string OriginalStartDateTimeMember { get; set; }

		public string DataKeyMember { get; set; }
	}
}
