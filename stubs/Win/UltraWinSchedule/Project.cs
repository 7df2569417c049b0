// Stands in for the WinForms control suite's project: its root tasks and their rows.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinSchedule
{
	public class Project
	{
		private readonly UltraCalendarInfo owner;

		internal Project(UltraCalendarInfo owner, string key, string name, DateTime start)
		{
			this.owner = owner;
			this.Key = key;
			this.Name = name;
			this.StartDate = start;
		}

		public string Key { get; private set; }

		public string Name { get; set; }

		public DateTime StartDate { get; set; }

		/// <summary>
		/// The project's root tasks.
		/// </summary>
		public List<Task> Tasks
		{
			get
			{
				List<Task> roots = new List<Task>();
				foreach (Task t in this.owner.Tasks)
					if (t.Parent == null && t.ProjectKey == this.Key)
						roots.Add(t);
				return roots;
			}
		}

		/// <summary>
		/// The tasks as shown, one per row: each root followed by its sub-tasks.
		/// </summary>
		public List<Task> GetTaskRows()
		{
			List<Task> rows = new List<Task>();
			foreach (Task t in this.Tasks)
				AddRows(t, rows);
			return rows;
		}

		private static void AddRows(Task task, List<Task> rows)
		{
			rows.Add(task);
			foreach (Task child in task.Tasks)
				AddRows(child, rows);
		}

		/// <summary>
		/// The task on a (1-based) row, or null.
		/// </summary>
		public Task TaskFromRowNumber(int rowNumber)
		{
			List<Task> rows = this.GetTaskRows();
			return rowNumber >= 1 && rowNumber <= rows.Count ? rows[rowNumber - 1] : null;
		}
	}
}
