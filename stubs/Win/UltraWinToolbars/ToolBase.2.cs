// Stands in for the WinForms control suite's tool: the settings of one instance of a tool.
namespace Infragistics.Win.UltraWinToolbars
{
	public abstract partial class ToolBase
	{
		private readonly ToolInstanceProps instanceProps = new ToolInstanceProps();

		public ToolInstanceProps InstanceProps { get { return this.instanceProps; } }
	}
}
