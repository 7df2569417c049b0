// Stands in for the WinForms control suite's projects of a calendar; the unassigned project is always first.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinSchedule
{
	public class ProjectsCollection
	{
		private readonly UltraCalendarInfo owner;
		private readonly List<Project> projects = new List<Project>();

		internal ProjectsCollection(UltraCalendarInfo owner)
		{
			this.owner = owner;
			this.projects.Add(new Project(owner, "<Unassigned>", "Unassigned", DateTime.Today));
		}

		public int Count { get { return this.projects.Count; } }

		public Project this[int index] { get { return this.projects[index]; } }

		public Project UnassignedProject { get { return this.projects[0]; } }

		/// <summary>
		/// Adds a project keyed by its name.
		/// </summary>
		public Project Add(string name, DateTime start)
		{
			Project p = new Project(this.owner, name, name, start);
			this.projects.Add(p);
			return p;
		}

		/// <summary>
		/// Removes all projects but the unassigned one.
		/// </summary>
		public void Clear()
		{
			this.projects.RemoveRange(1, this.projects.Count - 1);
		}
	}
}
