// Stands in for the WinForms control suite's task data binding: the columns of the tasks table.
namespace Infragistics.Win.UltraWinSchedule
{
	public class TasksDataBinding : CalendarDataBinding
	{
		private string name, id, project, start, duration, deadline, milestone, notes, parent, percent;

		public string NameMember { get { return this.name; } set { this.name = value; this.OnChanged(); } }

		public string IdMember { get { return this.id; } set { this.id = value; this.OnChanged(); } }

		public string ProjectKeyMember { get { return this.project; } set { this.project = value; this.OnChanged(); } }

		public string StartDateTimeMember { get { return this.start; } set { this.start = value; this.OnChanged(); } }

		public string DurationMember { get { return this.duration; } set { this.duration = value; this.OnChanged(); } }

		public string DeadlineMember { get { return this.deadline; } set { this.deadline = value; this.OnChanged(); } }

		public string MilestoneMember { get { return this.milestone; } set { this.milestone = value; this.OnChanged(); } }

		public string NotesMember { get { return this.notes; } set { this.notes = value; this.OnChanged(); } }

		public string ParentTaskIdMember { get { return this.parent; } set { this.parent = value; this.OnChanged(); } }

		public string PercentCompleteMember { get { return this.percent; } set { this.percent = value; this.OnChanged(); } }
	}
}
