// Stands in for the WinForms control suite's dependencies of a task on other tasks.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinSchedule
{
	public class TaskDependenciesCollection : List<TaskDependency>
	{
		private readonly Task task;

		internal TaskDependenciesCollection(Task task)
		{
			this.task = task;
		}

		/// <summary>
		/// Makes the task depend on predecessor; a task can't depend on itself.
		/// </summary>
		public TaskDependency Add(Task predecessor, TaskDependencyType type)
		{
			if (predecessor == this.task)
				throw new ArgumentException("A task can't depend on itself.", "predecessor");
			TaskDependency d = new TaskDependency(predecessor, this.task, type);
			this.Add(d);
			return d;
		}
	}
}
