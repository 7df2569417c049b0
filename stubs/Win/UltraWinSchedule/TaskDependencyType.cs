// Stands in for the WinForms control suite's TaskDependencyType values.
namespace Infragistics.Win.UltraWinSchedule
{
	public enum TaskDependencyType
	{
		FinishToStart,
		StartToStart,
		FinishToFinish,
		StartToFinish
	}
}
