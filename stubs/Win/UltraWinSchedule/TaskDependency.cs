// Stands in for the WinForms control suite's task dependency.
namespace Infragistics.Win.UltraWinSchedule
{
	public class TaskDependency
	{
		internal TaskDependency(Task predecessor, Task successor, TaskDependencyType type)
		{
			this.Predecessor = predecessor;
			this.Successor = successor;
			this.Type = type;
		}

		public Task Predecessor { get; private set; }

		public Task Successor { get; private set; }

		public TaskDependencyType Type { get; private set; }
	}
}
