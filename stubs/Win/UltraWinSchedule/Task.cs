// Stands in for the WinForms control suite's project task: dates, progress, sub-tasks and dependencies.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinSchedule
{
	public class Task
	{
		private readonly List<Task> tasks = new List<Task>();
		private readonly TaskDependenciesCollection dependencies;

		public Task()
		{
			this.dependencies = new TaskDependenciesCollection(this);
		}

		public Guid Id { get; set; }

		public string Name { get; set; }

		public string ProjectKey { get; set; }

		public DateTime StartDateTime { get; set; }

		public TimeSpan Duration { get; set; }

		public DateTime? Deadline { get; set; }

		public bool Milestone { get; set; }

		public string Notes { get; set; }

		public float PercentComplete { get; set; }

		public Task Parent { get; internal set; }

		public List<Task> Tasks { get { return this.tasks; } }

		public TaskDependenciesCollection Dependencies { get { return this.dependencies; } }

		public DateTime EndDateTime { get { return this.StartDateTime + this.Duration; } }
	}
}
