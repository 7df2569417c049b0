/*
 * Builds a user control with four tabs that show one calendar-info object in day, week, month,
 * timeline and Gantt views, filled with generated sample data. On its first Load it shares one
 * calendar look across all views, points every view at the calendar info, and adds a project. It
 * then builds a DataSet of owners, appointments and tasks, binds it, and finally adds recurrences
 * and task dependencies, which can only be added once the data is bound. The calendar info is
 * never created here, so CalendarInfo must be assigned before the control loads. The control finds
 * the appointment dialog among the owned forms of its host form and caches it until the dialog
 * closes. It also follows a static Office 2007 color-scheme event, which Dispose unsubscribes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Layout;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinGanttView;


namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	/// <summary>
	/// Summary description for ScheduleUC.
	/// </summary>
	public class ScheduleUC : System.Windows.Forms.UserControl
	{
		#region Constants

		/// <summary>
		/// A fixed seed gives rnd the same sequence of values on every run of the process, so the
		/// generated appointment times fall at the same offsets each time.
		/// </summary>
		private const int randomSeed = 0;
		/// <summary>
		/// Sets how many appointment rows CreateAppointments generates. AddAppointmentRecurrances
		/// indexes the first five appointments, so this must stay at five or more.
		/// </summary>
		private const int initialAppointmentCount = 15;

		#endregion Constants

		#region Member Variables

		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinSchedule.UltraDayView ultraDayView1;
		private Infragistics.Win.UltraWinSchedule.UltraWeekView ultraWeekView1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle ultraMonthViewSingle1;
		private Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti ultraMonthViewMulti1;
		private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Static, so every instance of the control draws from one shared sequence. A second
		/// instance gets different offsets from the first.
		/// </summary>
		private static System.Random rnd = new System.Random(randomSeed);
		/// <summary>
		/// Holds two owner keys. CreateOwners writes one owner row per entry, and
		/// CreateAppointments picks an entry by index % 2, so changing the length of this array
		/// changes how owners are assigned.
		/// </summary>
		private static string[] Owners = { "Alex", "Blake" };
		private Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker ultraSpellChecker1;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo1;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;

		/// <summary>
		/// Caches the dialog that GetAppointmentDialog found. It is reset to null when the calendar
		/// info reports that the dialog has closed.
		/// </summary>
		private System.Windows.Forms.Form appointmentDialog = null;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinSchedule.UltraTimelineView ultraTimeLineView;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Infragistics.Win.UltraWinGanttView.UltraGanttView ultraGanttView1;

		/// <summary>
		/// Set at the end of ScheduleUC_Load so that a later Load does not rebuild the data or bind
		/// it a second time.
		/// </summary>
		private bool hasLoadedData = false;

		/// <summary>
		/// Starts empty and is replaced by CreateScheduleData during Load. The bindings refer to
		/// the replacement instance.
		/// </summary>
		private DataSet scheduleData = new DataSet();

		#endregion Member Variables

		#region Public Methods

		/// <summary>
		/// CloseAppointmentDialog method
		/// </summary>
		public void CloseAppointmentDialog()
		{
			// Without a window handle the method does nothing and no search for the dialog takes
			// place.
			if (!this.IsHandleCreated)
				return;

			// Returns the cached dialog or searches for one. It is null when no appointment dialog
			// is open, and in that case nothing is closed.
			Form dialog = GetAppointmentDialog();

			if (dialog != null)
				dialog.Close();
		}

		#endregion Public Methods

		#region Constructor

		/// <summary>
		/// ScheduleUC class constructor
		/// </summary>
		public ScheduleUC()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Runs after InitializeComponent because it writes to Tabs[0..2], which exist only
			// once the designer code has added the tabs.
			InitializeUI();
		}

		#endregion Constructor

		#region Private Methods



		#region GetAppointmentDialog

		/// <summary>
		/// Returns the AppointmentDialog being managed by this ScheduleUC
		/// </summary>
		/// <returns>Managed form object</returns>
		private System.Windows.Forms.Form GetAppointmentDialog()
		{
			// The cached form is reused only while it has not been disposed. A disposed form is
			// skipped and a new search follows.
			if (appointmentDialog != null && appointmentDialog.IsDisposed == false)
				return appointmentDialog;

			// The dialog is searched for among the forms owned by the host form. ScheduleUC_Load
			// sets this same form as DialogOwner of the calendar info.
			System.Windows.Forms.Form form = this.FindForm();

			if (form != null)
			{
				// The first owned form of the AppointmentDialog type wins and is cached. If there
				// is no host form or no match, the method returns null.
				foreach (Form f in form.OwnedForms)
				{
					if (f is Infragistics.Win.UltraWinSchedule.AppointmentDialog)
					{
						appointmentDialog = f;
						return f;
					}
				}
			}

			return null;
		}

		#endregion GetAppointmentDialog

		/// <summary>
		/// InitializeUI method
		/// </summary>
		private void InitializeUI()
		{
			// Only the first three tabs get localized captions here. The fourth tab keeps the
			// caption applied from resources in InitializeComponent.
			this.ultraTabControl1.Tabs[0].Text = Infragistics.Shared.SR.GetString("Canvases_Schedule_DayWeekTab_Caption");
			this.ultraTabControl1.Tabs[1].Text = Infragistics.Shared.SR.GetString("Canvases_Schedule_MonthTab_Caption");
			this.ultraTabControl1.Tabs[2].Text = Infragistics.Shared.SR.GetString("Canvases_Schedule_TimelineViewTab_Caption");
		}

		#region CalendarInfo

		/// <summary>
		/// Gets or sets the UltraCalendarInfo instance that this UserControl will use.
		/// </summary>
		public Infragistics.Win.UltraWinSchedule.UltraCalendarInfo CalendarInfo
		{
			get
			{
				return this.ultraCalendarInfo1;
			}
			set
			{
				// Detaches the close handler from the previous instance so that a replaced
				// calendar info no longer clears the cache.
				if (this.ultraCalendarInfo1 != null)
					this.ultraCalendarInfo1.AfterCloseAppointmentDialog -= new AppointmentEventHandler(this.ultraCalendarInfo1_AfterCloseAppointmentDialog);

				this.ultraCalendarInfo1 = value;

				// The handler is attached to value without a check, so value must be non-null. The
				// views take this field only in ScheduleUC_Load, so set it before the control
				// loads.
				this.ultraCalendarInfo1.AfterCloseAppointmentDialog += new AppointmentEventHandler(this.ultraCalendarInfo1_AfterCloseAppointmentDialog);
			}
		}

		#endregion CalendarInfo

		/// <summary>
		/// AppointmentDialogVisible property
		/// </summary>
		public bool AppointmentDialogVisible
		{
			get
			{
				Form dialog = this.GetAppointmentDialog();
				// Returns false when no dialog can be found, as well as when one is found but
				// hidden.
				return (dialog != null && dialog.Visible);
			}
			set
			{
				Form dialog = this.GetAppointmentDialog();
				// Does nothing when no dialog is found. Visible is written only when it differs
				// from the requested value.
				if (dialog != null && dialog.Visible != value)
					dialog.Visible = value;
			}
		}

		/// <summary>
		/// CreateAppointmentsDataTable method
		/// </summary>
		/// <returns>DataTable containing shema for data storage of appointments</returns>
		private DataTable CreateAppointmentsDataTable()
		{
			// Column names must match the member strings in SetAppointmentBindings. The DateTime
			// defaults are evaluated once, when the table is created, so every row that relies on
			// a default gets that same fixed time.
			DataTable appointmentTable = new DataTable();

			appointmentTable.Columns.Add("Subject", typeof(string));
			appointmentTable.Columns["Subject"].DefaultValue = "New Appointment";
			appointmentTable.Columns.Add("StartDateTime", typeof(DateTime));
			appointmentTable.Columns["StartDateTime"].DefaultValue = DateTime.Now;
			appointmentTable.Columns.Add("EndDateTime", typeof(DateTime));
			appointmentTable.Columns["EndDateTime"].DefaultValue = DateTime.Now.AddHours(1);
			appointmentTable.Columns.Add("Description", typeof(string));
			appointmentTable.Columns.Add("AllDayEvent", typeof(bool));
			appointmentTable.Columns["AllDayEvent"].DefaultValue = false;
			appointmentTable.Columns.Add("ReminderEnabled", typeof(bool));
			appointmentTable.Columns["ReminderEnabled"].DefaultValue = false;
			appointmentTable.Columns.Add("ReminderInterval", typeof(int));
			appointmentTable.Columns.Add("ReminderUnits", typeof(int));
			appointmentTable.Columns.Add("OwnerKey", typeof(string));
			appointmentTable.Columns.Add("RecurrenceId", typeof(System.Guid));
			appointmentTable.Columns.Add("Recurrence", typeof(byte[]));
			appointmentTable.Columns.Add("OriginalStartDateTime", typeof(DateTime));
			appointmentTable.Columns.Add("DataKey", typeof(string));
			appointmentTable.Columns.Add("AllProperties", typeof(byte[]));

			return appointmentTable;
		}

		/// <summary>
		/// CreateOwnersDataTable method
		/// </summary>
		/// <returns>DataTable containing shema for data storage of owners</returns>
		private DataTable CreateOwnersDataTable()
		{
			// Rows are filled by position in the order Key, Name, EmailAddress, Visible.
			// AllProperties receives no value and keeps its default.
			DataTable ownerTable = new DataTable();

			ownerTable.Columns.Add("Key", typeof(string));
			ownerTable.Columns.Add("Name", typeof(string));
			ownerTable.Columns.Add("EmailAddress", typeof(string));
			ownerTable.Columns.Add("Visible", typeof(bool));
			ownerTable.Columns.Add("AllProperties", typeof(byte[]));

			return ownerTable;
		}

		/// <summary>
		/// CreateTasksDataTable method
		/// </summary>
		/// <returns>DataTable containing shema for data storage of tasks</returns>
		private DataTable CreateTasksDataTable()
		{
			// CreateTasks fills rows by position, so the order of these columns must match the
			// arrays there: Name, Id, ProjectKey, StartDateTime, Duration, Deadline, MileStone,
			// Notes, ParentTaskId, PercentComplete.
			DataTable tasksTable = new DataTable();

			tasksTable.Columns.Add("Name", typeof(string));
			tasksTable.Columns.Add("Id", typeof(System.Guid));
			tasksTable.Columns.Add("ProjectKey", typeof(string));
			tasksTable.Columns.Add("StartDateTime", typeof(System.DateTime));
			tasksTable.Columns.Add("Duration", typeof(System.TimeSpan));
			tasksTable.Columns.Add("Deadline", typeof(System.DateTime));
			tasksTable.Columns.Add("MileStone", typeof(bool));
			tasksTable.Columns.Add("Notes", typeof(string));
			tasksTable.Columns.Add("ParentTaskId", typeof(System.Guid));
			tasksTable.Columns.Add("PercentComplete", typeof(float));
			tasksTable.Columns.Add("AllProperties", typeof(byte[]));

			return tasksTable;
		}

		/// <summary>
		/// CreateScheduleData method
		/// </summary>
		/// <returns>A dataset containing tables for appointments and owners</returns>
		private DataSet CreateScheduleData()
		{
			// Table names must match the member strings passed to SetDataBinding. CreateTasks
			// reads CalendarInfo.Projects[1], so the project must already exist when this runs.
			DataSet schedule = new DataSet();

			DataTable ownerTable = this.CreateOwnersDataTable();
			ownerTable.TableName = "Owners";
			this.CreateOwners(ownerTable);
			schedule.Tables.Add(ownerTable);

			DataTable appointmentTable = this.CreateAppointmentsDataTable();
			appointmentTable.TableName = "Appointments";
			this.CreateAppointments(appointmentTable);
			schedule.Tables.Add(appointmentTable);

			DataTable tasksTable = this.CreateTasksDataTable();
			tasksTable.TableName = "Tasks";
			this.CreateTasks(tasksTable);
			schedule.Tables.Add(tasksTable);

			return schedule;
		}

		/// <summary>
		/// CreateOwners method
		/// </summary>
		/// <param name="ownerTable">DataTable to add owner information into</param>
		private void CreateOwners(DataTable ownerTable)
		{
			// Clears any existing rows first, then adds one row per owner key with a null name and
			// email address and Visible set to true.
			ownerTable.BeginInit();
			ownerTable.Rows.Clear();
			foreach (string owner in Owners)
				ownerTable.Rows.Add(new object[] { owner, DBNull.Value, DBNull.Value, true });

			// AcceptChanges marks the generated rows as Unchanged, so they count as original data
			// and not as pending additions.
			ownerTable.AcceptChanges();
			ownerTable.EndInit();
		}

		/// <summary>
		/// CreateAppointments method
		/// </summary>
		/// <param name="appointmentTable">DataTable to add appointments into</param>
		private void CreateAppointments(DataTable appointmentTable)
		{
			appointmentTable.BeginInit();
			appointmentTable.Rows.Clear();
			// Generates initialAppointmentCount rows. The subject comes from a localized format
			// string filled with the row index.
			for (int index = 0; index < initialAppointmentCount; index++)
			{
				DataRow newRow = appointmentTable.NewRow();
				string subjectFormat = Infragistics.Shared.SR.GetString("Canvases_Schedule_Appointment_Caption");
				newRow["Subject"] = String.Format(subjectFormat, index.ToString());

				// The day offset comes from rnd.Next(-10, 10), which yields -10 to 9, and the
				// minute offset is 5 to 179. For example, draws of -3 and 60 start the appointment
				// three days back plus one hour from now.
				DateTime start = DateTime.Now.AddDays(rnd.Next(-10, 10)).AddMinutes(rnd.Next(5, 180));
				newRow["StartDateTime"] = start;
				// The end adds a further 5 to 179 minutes, so every appointment has a positive
				// duration below three hours.
				DateTime end = start.AddMinutes(rnd.Next(5, 180));
				newRow["StartDateTime"] = start;
				newRow["EndDateTime"] = end;
				// Even indexes take the first owner key and odd ones the second. Index 4 gives 0,
				// and index 7 gives 1.
				int ownerIndex = (index % 2);
				newRow["OwnerKey"] = Owners[ownerIndex];

				appointmentTable.Rows.Add(newRow);
			}

			appointmentTable.AcceptChanges();
			appointmentTable.EndInit();
		}

		/// <summary>
		/// AddAppointmentRecurrances method
		/// </summary>
		private void AddAppointmentRecurrances()
		{
			// Add recurrence, in this case it reoccurs daily for five occurrences
			for (int i = 0; i < 5; i++)
			{
				// Reads the first five bound appointments from the calendar info, so it must run
				// after SetDataBindings. Each becomes a daily recurrence capped at five
				// occurrences and gets a green bar.
				Appointment app = this.ultraCalendarInfo1.Appointments[i];
				app.Recurrence = new AppointmentRecurrence();
				app.Recurrence.PatternFrequency = RecurrencePatternFrequency.Daily;
				app.Recurrence.RangeLimit = RecurrenceRangeLimit.NumberOfOccurrences;
				app.Recurrence.RangeMaxOccurrences = 5;
				app.BarColor = Color.Green;
			}
		}

		/// <summary>
		/// Create tasks.
		/// </summary>
		/// <param name="tasksTable"></param>
		private void CreateTasks(DataTable tasksTable)
		{
			// Uses the project at index 1, the same one that ScheduleUC_Load assigns to the Gantt
			// view, so the tasks appear there.
			string projectKey = this.CalendarInfo.Projects[1].Key;

			// The first group of tasks starts tomorrow, and the second group starts one week from
			// today.
			System.DateTime start = System.DateTime.Today.AddDays(1);

			string RootTask = Infragistics.Shared.SR.GetString("Canvases_Schedule_GanttView_RootTask");
			string ChildTask = Infragistics.Shared.SR.GetString("Canvases_Schedule_GanttView_ChildTask");
			string SubTask = Infragistics.Shared.SR.GetString("Canvases_Schedule_GanttView_SubTask");
			string Milestone = Infragistics.Shared.SR.GetString("Canvases_Schedule_GanttView_Milestone");
			string Notes = Infragistics.Shared.SR.GetString("Canvas_Schedule_GanttView_Notes");

			// The ids are created ahead of time so that later rows can name them as ParentTaskId.
			// Rows without a ninth value have no parent and become top-level tasks.
			System.Guid taskId1 = System.Guid.NewGuid();
			System.Guid taskId2 = System.Guid.NewGuid();
			// The first root spans ten days, with a deadline ten days after start. Its children
			// reference taskId1, and the sub-tasks reference taskId2.
			tasksTable.Rows.Add(new object[] { RootTask + " 1", taskId1, projectKey, start, TimeSpan.FromDays(10), start.AddDays(10), false, Notes });
			tasksTable.Rows.Add(new object[] { ChildTask + " 1", taskId2, projectKey, start, TimeSpan.FromDays(5), start.AddDays(10), false, Notes, taskId1 });
			// These rows pass null for Deadline and supply PercentComplete as the tenth value,
			// here 75 and 50.
			tasksTable.Rows.Add(new object[] { SubTask + " 1", System.Guid.NewGuid(), projectKey, start, TimeSpan.FromDays(3), null, false, Notes, taskId2, 75f });
			tasksTable.Rows.Add(new object[] { SubTask + " 2", System.Guid.NewGuid(), projectKey, start.AddDays(2), TimeSpan.FromDays(2), null, false, Notes, taskId2, 50f });
			tasksTable.Rows.Add(new object[] { ChildTask + " 2", System.Guid.NewGuid(), projectKey, start.AddDays(5), TimeSpan.FromDays(1), start.AddDays(12), false, Notes, taskId1 });
			// The milestone of the first group starts ten days after that group's start, where the
			// root task's span ends.
			tasksTable.Rows.Add(new object[] { Milestone + " 1", System.Guid.NewGuid(), projectKey, start.AddDays(10), TimeSpan.FromDays(5), null, true, Notes, taskId1 });

			// Moves start for the second group, whose children all reference taskId3.
			start = System.DateTime.Today.AddDays(7);

			System.Guid taskId3 = System.Guid.NewGuid();
			tasksTable.Rows.Add(new object[] { RootTask + " 2", taskId3, projectKey, start, TimeSpan.FromDays(10), start.AddDays(10), true, Notes });
			tasksTable.Rows.Add(new object[] { ChildTask + " 3", System.Guid.NewGuid(), projectKey, start, TimeSpan.FromDays(7), start.AddDays(10), false, Notes, taskId3, 30f });
			tasksTable.Rows.Add(new object[] { ChildTask + " 4", System.Guid.NewGuid(), projectKey, start.AddDays(3), TimeSpan.FromDays(5), start.AddDays(10), false, Notes, taskId3 });
			// This milestone passes null for both Duration and Deadline.
			tasksTable.Rows.Add(new object[] { Milestone + " 2", System.Guid.NewGuid(), projectKey, start.AddDays(10), null, null, true, Notes, taskId3 });
		}

		/// <summary>
		/// Add task predecessors.
		/// </summary>
		private void AddTaskPredecessors()
		{
			// Reads tasks from the Gantt view's project, so it must run after the task binding and
			// after the project has been assigned in Load.
			Project project = ultraGanttView1.Project;

			Task task1 = project.TaskFromRowNumber(3);
			Task task2 = project.TaskFromRowNumber(4);
			Task task3 = project.TaskFromRowNumber(5);

			// The dependencies are added only when all three row numbers resolve to a task.
			// Otherwise the method does nothing.
			if (task1 != null && task2 != null && task3 != null)
			{
				// Adds task2 to the dependencies of task1 with StartToStart, and to the
				// dependencies of task3 with FinishToFinish.
				task1.Dependencies.Add(task2, TaskDependencyType.StartToStart);
				task3.Dependencies.Add(task2, TaskDependencyType.FinishToFinish);
			}
		}

		/// <summary>
		/// SetDataBindings method
		/// </summary>
		private void SetDataBindings()
		{
			// Binds appointments, then owners, then tasks, all to the current scheduleData. It
			// must follow CreateScheduleData, because binding to the earlier empty DataSet would
			// show no rows.
			this.SetAppointmentBindings();
			this.SetOwnerBindings();
			this.SetTaskBindings();
		}

		/// <summary>
		/// SetAppointmentBindings method
		/// </summary>
		private void SetAppointmentBindings()
		{
			// BindingContextControl set to this makes the binding use this control's binding
			// context. Each member string must name a column created in
			// CreateAppointmentsDataTable.
			ultraCalendarInfo1.DataBindingsForAppointments.SetDataBinding(scheduleData, "Appointments");
			ultraCalendarInfo1.DataBindingsForAppointments.BindingContextControl = this;
			ultraCalendarInfo1.DataBindingsForAppointments.SubjectMember = "Subject";
			ultraCalendarInfo1.DataBindingsForAppointments.DescriptionMember = "Description";
			ultraCalendarInfo1.DataBindingsForAppointments.StartDateTimeMember = "StartDateTime";
			ultraCalendarInfo1.DataBindingsForAppointments.EndDateTimeMember = "EndDateTime";
			ultraCalendarInfo1.DataBindingsForAppointments.AllDayEventMember = "AllDayEvent";
			ultraCalendarInfo1.DataBindingsForAppointments.ReminderEnabledMember = "ReminderEnabled";
			ultraCalendarInfo1.DataBindingsForAppointments.ReminderIntervalMember = "ReminderInterval";
			ultraCalendarInfo1.DataBindingsForAppointments.ReminderUnitsMember = "ReminderUnits";
			ultraCalendarInfo1.DataBindingsForAppointments.OwnerKeyMember = "OwnerKey";
			ultraCalendarInfo1.DataBindingsForAppointments.RecurrenceIdMember = "RecurrenceId";
			ultraCalendarInfo1.DataBindingsForAppointments.RecurrenceMember = "Recurrence";
			ultraCalendarInfo1.DataBindingsForAppointments.OriginalStartDateTimeMember = "OriginalStartDateTime";
			ultraCalendarInfo1.DataBindingsForAppointments.AllPropertiesMember = "AllProperties";
			ultraCalendarInfo1.DataBindingsForAppointments.DataKeyMember = "DataKey";
		}

		/// <summary>
		/// SetOwnerBindings method
		/// </summary>
		private void SetOwnerBindings()
		{
			// The owners are bound before the color step below, because Owners.Exists can find the
			// first owner key only once the owner rows are loaded.
			ultraCalendarInfo1.DataBindingsForOwners.SetDataBinding(scheduleData, "Owners");
			ultraCalendarInfo1.DataBindingsForOwners.BindingContextControl = this;
			ultraCalendarInfo1.DataBindingsForOwners.KeyMember = "Key";
			ultraCalendarInfo1.DataBindingsForOwners.NameMember = "Name";
			ultraCalendarInfo1.DataBindingsForOwners.EmailAddressMember = "EmailAddress";
			ultraCalendarInfo1.DataBindingsForOwners.VisibleMember = "Visible";
			ultraCalendarInfo1.DataBindingsForOwners.AllPropertiesMember = "AllProperties";

			// Colorize this owner with default color scheme.
			if (this.ultraCalendarInfo1 != null && this.ultraCalendarInfo1.Owners.Exists("Alex"))
				this.AssignDefaultColorScheme(this.ultraCalendarInfo1.Owners["Alex"], this.ultraCalendarLook1, true);
		}

		/// <summary>
		/// SetTaskBindings
		/// </summary>
		private void SetTaskBindings()
		{
			// CalendarInfo returns the same ultraCalendarInfo1 field, so this binds the same
			// calendar info as the two methods above.
			this.CalendarInfo.DataBindingsForTasks.SetDataBinding(scheduleData, "Tasks");
			this.CalendarInfo.DataBindingsForTasks.BindingContextControl = this;
			this.CalendarInfo.DataBindingsForTasks.NameMember = "Name";
			this.CalendarInfo.DataBindingsForTasks.IdMember = "Id";
			this.CalendarInfo.DataBindingsForTasks.ProjectKeyMember = "ProjectKey";
			this.CalendarInfo.DataBindingsForTasks.StartDateTimeMember = "StartDateTime";
			this.CalendarInfo.DataBindingsForTasks.DurationMember = "Duration";
			this.CalendarInfo.DataBindingsForTasks.DeadlineMember = "Deadline";
			this.CalendarInfo.DataBindingsForTasks.MilestoneMember = "MileStone";
			this.CalendarInfo.DataBindingsForTasks.NotesMember = "Notes";
			this.CalendarInfo.DataBindingsForTasks.ParentTaskIdMember = "ParentTaskId";
			this.CalendarInfo.DataBindingsForTasks.PercentCompleteMember = "PercentComplete";
			this.CalendarInfo.DataBindingsForTasks.AllPropertiesMember = "AllProperties";
		}

		/// <summary>
		/// InitializeProperties
		/// </summary>
		private void InitializeScheduleProperties()
		{
			// Enable recurring appointments.
			this.ultraCalendarInfo1.AllowRecurringAppointments = true;

			// Hide the 'Unassigned' owner
			this.ultraCalendarInfo1.Owners.UnassignedOwner.Visible = false;

			// Set how owners and dates are grouped in the day view.
			this.ultraDayView1.GroupingStyle = DayViewGroupingStyle.OwnerWithinDate;

			// Set how the day view columns are scrolled.
			this.ultraDayView1.ColumnScrolling = DayViewColumnScrolling.Disabled;

			// Have the day view display two columns in view.
			this.ultraDayView1.PreferredInViewColumnCount = 2;

			// Set the UWC just a bit more readable
			this.ultraWeekView1.OwnerDisplayStyle = Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle.ColorAndText;
			// Shows owners as color and text in both the week view and the single-month view.
			this.ultraMonthViewSingle1.OwnerDisplayStyle = Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle.ColorAndText;

			// When Load has created the shared look, this change reaches every view that uses that
			// look, not only the day view.
			this.ultraDayView1.CalendarLook.SelectedAppointmentAppearance.BackColor = SystemColors.Highlight;

			// Set the timeline view intervals
			this.ultraTimeLineView.PrimaryInterval.LabelText = Infragistics.Shared.SR.GetString("Canvases_Schedule_TimelineView_PrimaryIntervalCaption");

			TimeInterval min = new TimeInterval(30, TimeIntervalUnits.Minutes);
			min.LabelText = Infragistics.Shared.SR.GetString("Canvases_Schedule_TimelineView_MinuteCaption");
			TimeInterval hour = new TimeInterval(0, TimeIntervalUnits.Hours);
			hour.LabelText = Infragistics.Shared.SR.GetString("Canvases_Schedule_TimelineView_HourCaption");
			DateInterval day = new DateInterval(0, DateIntervalUnits.Days);
			day.LabelText = Infragistics.Shared.SR.GetString("Canvases_Schedule_TimelineView_DayCaption");
			DateInterval week = new DateInterval(0, DateIntervalUnits.Weeks);
			week.LabelText = Infragistics.Shared.SR.GetString("Canvases_Schedule_TimelineView_WeekCaption");
			DateInterval month = new DateInterval(0, DateIntervalUnits.Months);
			month.LabelText = Infragistics.Shared.SR.GetString("Canvases_Schedule_TimelineView_MonthCaption");
			DateInterval year = new DateInterval(0, DateIntervalUnits.Years);
			year.LabelText = Infragistics.Shared.SR.GetString("Canvases_Schedule_TimelineView_YearCaption");

			// The timeline receives five additional intervals, in the order hour, day, week,
			// month, year.
			ultraTimeLineView.AdditionalIntervals.Add(hour);
			ultraTimeLineView.AdditionalIntervals.Add(day);
			ultraTimeLineView.AdditionalIntervals.Add(week);
			ultraTimeLineView.AdditionalIntervals.Add(month);
			ultraTimeLineView.AdditionalIntervals.Add(year);

			// Select a good time range by default.
			this.ultraTimeLineView.EnsureDateTimeVisible(this.CalendarInfo.ActiveDay.Date.Date.AddHours(8));
		}

		/// <summary>
		/// ScheduleUC_Load method
		/// </summary>
		private void ScheduleUC_Load(object sender, System.EventArgs e)
		{
			// A repeat Load returns at once, keeping the data, bindings and dependencies built the
			// first time.
			if (this.hasLoadedData)
				return;

			// Create a shared UltraCalendarLook if none has been set.
			if (this.ultraCalendarLook1 == null)
			{
				// Only when no look was supplied is a new one created and given to all six views,
				// so they share one appearance and one set of color schemes.
				this.ultraCalendarLook1 = new UltraCalendarLook();

				this.ultraDayView1.CalendarLook = this.ultraCalendarLook1;
				this.ultraMonthViewMulti1.CalendarLook = this.ultraCalendarLook1;
				this.ultraMonthViewSingle1.CalendarLook = this.ultraCalendarLook1;
				this.ultraWeekView1.CalendarLook = this.ultraCalendarLook1;
				this.ultraTimeLineView.CalendarLook = this.ultraCalendarLook1;
				this.ultraGanttView1.CalendarLook = this.ultraCalendarLook1;
			}

			// Subscribes to a static event. Dispose removes the handler, and without that step the
			// static event would keep this control reachable.
			Office2007ColorTable.ColorSchemeChanged += new System.EventHandler(this.OnOffice2007ColorSchemeChanged);

			// Each view receives the same calendar info. Spell checking is turned on for activity
			// descriptions and appointment subjects, and dialogs are owned by the host form, which
			// is where GetAppointmentDialog searches.
			if (this.ultraCalendarInfo1 != null)
			{
				this.ultraDayView1.CalendarInfo = ultraCalendarInfo1;
				this.ultraMonthViewMulti1.CalendarInfo = ultraCalendarInfo1;
				this.ultraMonthViewSingle1.CalendarInfo = ultraCalendarInfo1;
				this.ultraWeekView1.CalendarInfo = ultraCalendarInfo1;
				this.ultraCalendarInfo1.SpellCheckerForActivityDescription = this.ultraSpellChecker1;
				this.ultraCalendarInfo1.SpellCheckerForAppointmentSubject = this.ultraSpellChecker1;
				this.ultraCalendarInfo1.DialogOwner = this.FindForm();

				this.ultraTimeLineView.CalendarInfo = ultraCalendarInfo1;
				this.ultraGanttView1.CalendarInfo = ultraCalendarInfo1;
			}

			// Add project.
			this.ultraCalendarInfo1.Projects.Clear();
			// Clears the projects and adds one. CreateTasks and the Gantt view both use
			// Projects[1], so this must happen before CreateScheduleData.
			this.ultraCalendarInfo1.Projects.Add("Project 1", DateTime.Today);

			// Make sure there're no tasks associated with the default project.
			this.ultraCalendarInfo1.Tasks.Clear();

			// Add default project to gantt view.
			this.ultraGanttView1.Project = this.ultraCalendarInfo1.Projects[1];

			// The order matters: data, then view settings, then bindings, then recurrences and
			// dependencies. The last two read objects that exist only after binding.
			scheduleData = CreateScheduleData();
			InitializeScheduleProperties();
			SetDataBindings();
			AddAppointmentRecurrances();
			AddTaskPredecessors();

			// Set only after every step has succeeded, so an exception part way through leaves the
			// next Load free to try again.
			hasLoadedData = true;
		}

		#region ultraCalendarInfo1_AfterCloseAppointmentDialog

		private void ultraCalendarInfo1_AfterCloseAppointmentDialog(object sender, AppointmentEventArgs e)
		{
			// Clearing the cache makes the next GetAppointmentDialog search the owned forms again.
			// This handler is attached only through the CalendarInfo setter.
			appointmentDialog = null;
		}

		#endregion ultraCalendarInfo1_AfterCloseAppointmentDialog

		#region OnOffice2007ColorSchemeChanged

		private void OnOffice2007ColorSchemeChanged(object sender, System.EventArgs e)
		{
			// Reapplies the default scheme after a global scheme change. It passes false because
			// blue and black were already reserved during binding.
			if (this.ultraCalendarInfo1 != null && this.ultraCalendarInfo1.Owners.Exists("Alex"))
				this.AssignDefaultColorScheme(this.ultraCalendarInfo1.Owners["Alex"], this.ultraCalendarLook1, false);
		}

		#endregion OnOffice2007ColorSchemeChanged

		#region AssignDefaultColorScheme

		private void AssignDefaultColorScheme(Owner owner, UltraCalendarLook calendarLook, bool reserveDefaultSchemes)
		{
			// A missing owner or look leaves everything unchanged.
			if (owner == null || calendarLook == null)
				return;

			Outlook2007ColorSchemeCollection schemes = calendarLook.Outlook2007ColorSchemes;

			if (reserveDefaultSchemes)
			{
				// Keeps the blue and black base schemes from being assigned automatically to other
				// owners, so only the owner given DefaultScheme below looks that way.
				schemes.DisallowAutoAssignment(schemes.BaseColorBlue);
				schemes.DisallowAutoAssignment(schemes.BaseColorBlack);
			}

			owner.Outlook2007ColorScheme = schemes.DefaultScheme;
		}

		#endregion AssignDefaultColorScheme

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			// The shared look is disposed whether or not disposing is true, and the field is set
			// to null so that a second Dispose call skips it.
			if (this.ultraCalendarLook1 != null)
			{
				this.ultraCalendarLook1.Dispose();
				this.ultraCalendarLook1 = null;
			}

			// Removes the handler from the static event in every case, matching the subscription
			// made in Load.
			Office2007ColorTable.ColorSchemeChanged -= new System.EventHandler(this.OnOffice2007ColorSchemeChanged);

			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Components are disposed only when disposing is true, and the base class runs last.
			base.Dispose(disposing);
		}

		#endregion Dispose

		#region InitializeComponent

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary> 
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleUC));
			Infragistics.Win.UltraWinSchedule.TimeInterval timeInterval1 = new Infragistics.Win.UltraWinSchedule.TimeInterval();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraDayView1 = new Infragistics.Win.UltraWinSchedule.UltraDayView();
			this.ultraWeekView1 = new Infragistics.Win.UltraWinSchedule.UltraWeekView();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraMonthViewSingle1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
			this.ultraMonthViewMulti1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTimeLineView = new Infragistics.Win.UltraWinSchedule.UltraTimelineView();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraGanttView1 = new Infragistics.Win.UltraWinGanttView.UltraGanttView();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraGridBagLayoutManager1 = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
			this.ultraSpellChecker1 = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker(this.components);
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDayView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraWeekView1)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewSingle1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTimeLineView)).BeginInit();
			this.ultraTabPageControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGanttView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ultraDayView1);
			this.ultraTabPageControl1.Controls.Add(this.ultraWeekView1);
			resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			// 
			// ultraDayView1
			// 
			gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint1.WeightX = 1F;
			gridBagConstraint1.WeightY = 1F;
			this.ultraGridBagLayoutManager1.SetGridBagConstraint(this.ultraDayView1, gridBagConstraint1);
			resources.ApplyResources(this.ultraDayView1, "ultraDayView1");
			this.ultraDayView1.Name = "ultraDayView1";
			this.ultraGridBagLayoutManager1.SetPreferredSize(this.ultraDayView1, new System.Drawing.Size(408, 430));
			// 
			// ultraWeekView1
			// 
			this.ultraWeekView1.DayDisplayStyle = Infragistics.Win.UltraWinSchedule.DayDisplayStyleEnum.Transparent;
			gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint2.WeightX = 1F;
			gridBagConstraint2.WeightY = 1F;
			this.ultraGridBagLayoutManager1.SetGridBagConstraint(this.ultraWeekView1, gridBagConstraint2);
			resources.ApplyResources(this.ultraWeekView1, "ultraWeekView1");
			this.ultraWeekView1.Name = "ultraWeekView1";
			this.ultraGridBagLayoutManager1.SetPreferredSize(this.ultraWeekView1, new System.Drawing.Size(388, 430));
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.ultraMonthViewSingle1);
			this.ultraTabPageControl2.Controls.Add(this.ultraMonthViewMulti1);
			resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			// 
			// ultraMonthViewSingle1
			// 
			resources.ApplyResources(this.ultraMonthViewSingle1, "ultraMonthViewSingle1");
			this.ultraMonthViewSingle1.Name = "ultraMonthViewSingle1";
			this.ultraMonthViewSingle1.WeekHeaderDisplayStyle = Infragistics.Win.UltraWinSchedule.WeekHeaderDisplayStyle.Always;
			// 
			// ultraMonthViewMulti1
			// 
			this.ultraMonthViewMulti1.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.ultraMonthViewMulti1, "ultraMonthViewMulti1");
			this.ultraMonthViewMulti1.MonthDimensions = new System.Drawing.Size(1, 3);
			this.ultraMonthViewMulti1.Name = "ultraMonthViewMulti1";
			this.ultraMonthViewMulti1.WeekNumbersVisible = true;
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.ultraTimeLineView);
			resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			// 
			// ultraTimeLineView
			// 
			this.ultraTimeLineView.ColumnWidth = 0;
			resources.ApplyResources(this.ultraTimeLineView, "ultraTimeLineView");
			this.ultraTimeLineView.Name = "ultraTimeLineView";
			this.ultraTimeLineView.PrimaryInterval = timeInterval1;
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.ultraGanttView1);
			resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			// 
			// ultraGanttView1
			// 
			resources.ApplyResources(this.ultraGanttView1, "ultraGanttView1");
			this.ultraGanttView1.GridAreaWidth = 200;
			this.ultraGanttView1.GridSettings.SelectionOverlayBorderColor = System.Drawing.SystemColors.Highlight;
			this.ultraGanttView1.Name = "ultraGanttView1";
			this.ultraGanttView1.VerticalSplitterAppearance = null;
			this.ultraGanttView1.VerticalSplitterMinimumResizeWidth = 10;
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
			resources.ApplyResources(this.ultraTabControl1, "ultraTabControl1");
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			resources.ApplyResources(ultraTab1, "ultraTab1");
			ultraTab1.ForceApplyResources = "TabPageCaptionVisible";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			resources.ApplyResources(ultraTab2, "ultraTab2");
			ultraTab2.ForceApplyResources = "TabPageCaptionVisible";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			resources.ApplyResources(ultraTab3, "ultraTab3");
			ultraTab3.ForceApplyResources = "TabPageCaptionVisible";
			ultraTab4.TabPage = this.ultraTabPageControl4;
			resources.ApplyResources(ultraTab4, "ultraTab4");
			ultraTab4.ForceApplyResources = "TabPageCaptionVisible";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
			// 
			// ultraTabSharedControlsPage1
			// 
			resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			// 
			// ultraGridBagLayoutManager1
			// 
			this.ultraGridBagLayoutManager1.ContainerControl = this.ultraTabPageControl1;
			// 
			// ultraSpellChecker1
			// 
			this.ultraSpellChecker1.ContainingControl = this;
			// 
			// ScheduleUC
			// 
			this.Controls.Add(this.ultraTabControl1);
			this.Name = "ScheduleUC";
			resources.ApplyResources(this, "$this");
			this.Load += new System.EventHandler(this.ScheduleUC_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraDayView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraWeekView1)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewSingle1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraMonthViewMulti1)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTimeLineView)).EndInit();
			this.ultraTabPageControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGanttView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraSpellChecker1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion InitializeComponent

		#endregion Private Methods
	}
}
