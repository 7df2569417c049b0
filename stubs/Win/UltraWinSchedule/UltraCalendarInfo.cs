// Stands in for the WinForms control suite's calendar info: the appointments, owners, projects and tasks read from its bound tables, shared by the schedule views.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
	public class UltraCalendarInfo : Component
	{
		private readonly AppointmentsDataBinding appointmentBinding = new AppointmentsDataBinding();
		private readonly OwnersDataBinding ownerBinding = new OwnersDataBinding();
		private readonly TasksDataBinding taskBinding = new TasksDataBinding();
		private readonly List<Appointment> appointments = new List<Appointment>();
		private readonly OwnersCollection owners = new OwnersCollection();
		private readonly List<Task> tasks = new List<Task>();
		private readonly ProjectsCollection projects;
		private bool appointmentsDirty, ownersDirty, tasksDirty;

		public UltraCalendarInfo()
		{
			this.projects = new ProjectsCollection(this);
			this.appointmentBinding.Changed += (s, e) => { this.appointmentsDirty = true; this.OnDataChanged(); };
			this.ownerBinding.Changed += (s, e) => { this.ownersDirty = true; this.OnDataChanged(); };
			this.taskBinding.Changed += (s, e) => { this.tasksDirty = true; this.OnDataChanged(); };
			this.ActiveDay = new Day(DateTime.Today);
		}

		public UltraCalendarInfo(IContainer container)
			: this()
		{
			container.Add(this);
		}

		public event AppointmentEventHandler AfterCloseAppointmentDialog;

		/// <summary>
		/// Raised when the activities change (the views repaint).
		/// </summary>
		public event EventHandler DataChanged;

		public AppointmentsDataBinding DataBindingsForAppointments { get { return this.appointmentBinding; } }

		public OwnersDataBinding DataBindingsForOwners { get { return this.ownerBinding; } }

		public TasksDataBinding DataBindingsForTasks { get { return this.taskBinding; } }

		public bool AllowRecurringAppointments { get; set; }

		public Form DialogOwner { get; set; }

		public Day ActiveDay { get; set; }

		public Component SpellCheckerForActivityDescription { get; set; }

		public Component SpellCheckerForAppointmentSubject { get; set; }

		public ProjectsCollection Projects { get { return this.projects; } }

		/// <summary>
		/// The appointments: one per row of the bound appointments table.
		/// </summary>
		public List<Appointment> Appointments
		{
			get
			{
				if (this.appointmentsDirty)
				{
					this.appointmentsDirty = false;
					this.appointments.Clear();
					DataTable table = this.appointmentBinding.Table;
					if (table != null)
						foreach (DataRow row in table.Rows)
						{
							AppointmentsDataBinding b = this.appointmentBinding;
							object start = CalendarDataBinding.Get(row, b.StartDateTimeMember), end = CalendarDataBinding.Get(row, b.EndDateTimeMember);
							Appointment a = new Appointment(start == null ? DateTime.Today : (DateTime)start, end == null ? DateTime.Today : (DateTime)end);
							a.Subject = (string)CalendarDataBinding.Get(row, b.SubjectMember);
							a.Description = (string)CalendarDataBinding.Get(row, b.DescriptionMember);
							a.AllDayEvent = true.Equals(CalendarDataBinding.Get(row, b.AllDayEventMember));
							a.OwnerKey = (string)CalendarDataBinding.Get(row, b.OwnerKeyMember);
							a.BindingListObject = row;
							this.appointments.Add(a);
						}
				}
				return this.appointments;
			}
		}

		/// <summary>
		/// The owners: one per row of the bound owners table.
		/// </summary>
		public OwnersCollection Owners
		{
			get
			{
				if (this.ownersDirty)
				{
					this.ownersDirty = false;
					this.owners.Clear();
					DataTable table = this.ownerBinding.Table;
					if (table != null)
						foreach (DataRow row in table.Rows)
						{
							OwnersDataBinding b = this.ownerBinding;
							string key = Convert.ToString(CalendarDataBinding.Get(row, b.KeyMember));
							Owner o = new Owner(key, (string)CalendarDataBinding.Get(row, b.NameMember) ?? key);
							o.EmailAddress = (string)CalendarDataBinding.Get(row, b.EmailAddressMember);
							o.Visible = !false.Equals(CalendarDataBinding.Get(row, b.VisibleMember));
							this.owners.Add(o);
						}
				}
				return this.owners;
			}
		}

		/// <summary>
		/// The tasks: one per row of the bound tasks table, each under its parent task.
		/// </summary>
		public List<Task> Tasks
		{
			get
			{
				if (this.tasksDirty)
				{
					this.tasksDirty = false;
					this.tasks.Clear();
					DataTable table = this.taskBinding.Table;
					Dictionary<Guid, Task> byId = new Dictionary<Guid, Task>();
					Dictionary<Task, object> parents = new Dictionary<Task, object>();
					if (table != null)
						foreach (DataRow row in table.Rows)
						{
							TasksDataBinding b = this.taskBinding;
							Task t = new Task();
							t.Name = (string)CalendarDataBinding.Get(row, b.NameMember);
							object id = CalendarDataBinding.Get(row, b.IdMember), start = CalendarDataBinding.Get(row, b.StartDateTimeMember), duration = CalendarDataBinding.Get(row, b.DurationMember), deadline = CalendarDataBinding.Get(row, b.DeadlineMember), percent = CalendarDataBinding.Get(row, b.PercentCompleteMember);
							t.Id = id == null ? Guid.NewGuid() : (Guid)id;
							t.ProjectKey = (string)CalendarDataBinding.Get(row, b.ProjectKeyMember) ?? this.projects.UnassignedProject.Key;
							t.StartDateTime = start == null ? DateTime.Today : (DateTime)start;
							t.Duration = duration == null ? TimeSpan.FromDays(1) : (TimeSpan)duration;
							t.Deadline = deadline == null ? (DateTime?)null : (DateTime)deadline;
							t.Milestone = true.Equals(CalendarDataBinding.Get(row, b.MilestoneMember));
							t.Notes = (string)CalendarDataBinding.Get(row, b.NotesMember);
							t.PercentComplete = percent == null ? 0f : Convert.ToSingle(percent);
							byId[t.Id] = t;
							parents[t] = CalendarDataBinding.Get(row, b.ParentTaskIdMember);
							this.tasks.Add(t);
						}
					foreach (KeyValuePair<Task, object> p in parents)
					{
						Task parent;
						if (p.Value != null && byId.TryGetValue((Guid)p.Value, out parent))
						{
							p.Key.Parent = parent;
							parent.Tasks.Add(p.Key);
						}
					}
				}
				return this.tasks;
			}
		}

		/// <summary>
		/// Opens the appointment dialog for appointment, then raises AfterCloseAppointmentDialog.
		/// </summary>
		public void DisplayAppointmentDialog(Appointment appointment)
		{
			AppointmentDialog dialog = new AppointmentDialog(appointment);
			dialog.FormClosed += (s, e) =>
			{
				this.OnDataChanged();
				if (this.AfterCloseAppointmentDialog != null)
					this.AfterCloseAppointmentDialog(this, new AppointmentEventArgs(appointment));
			};
			dialog.Show(this.DialogOwner);
		}

		private void OnDataChanged()
		{
			if (this.DataChanged != null)
				this.DataChanged(this, EventArgs.Empty);
		}
	}
}
