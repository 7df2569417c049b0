// Stands in for the WinForms control suite's tool: the settings of one placed instance, and its link to the manager's tool of the same key.
namespace Infragistics.Win.UltraWinToolbars
{
	public abstract partial class ToolBase
	{
		private readonly InstanceProps instanceProps = new InstanceProps();

		/// <summary>
		/// The settings of this instance of the tool (on a toolbar).
		/// </summary>
		public InstanceProps InstanceProps
		{
			get { return this.instanceProps; }
		}

		/// <summary>
		/// Takes the shared settings of the manager's tool with this key; a caption set on this
		/// instance is kept.
		/// </summary>
		internal void TakeSharedProps(ToolBase shared)
		{
			this.SharedProps.CopyFrom(shared.SharedProps);
			if (this.instanceProps.Caption != null)
				this.SharedProps.Caption = this.instanceProps.Caption;
		}
	}
}
