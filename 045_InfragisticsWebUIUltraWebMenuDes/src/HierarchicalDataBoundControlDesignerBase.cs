namespace Infragistics.WebUI.Design
{
	using System;
	using System.ComponentModel.Design;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;

	/// <summary>
	/// Base of the designers of the classic hierarchical data-bound controls: the framework's
	/// hierarchical data-bound designer (data source, design-time data, binding) with the classic
	/// smart tag's Quick Design.
	/// </summary>
	public class HierarchicalDataBoundControlDesignerBase : System.Web.UI.Design.WebControls.HierarchicalDataBoundControlDesigner
	{
		#region Members

		private DesignerActionListCollection actionLists;

		#endregion Members

		#region Properties

		/// <summary>
		/// The framework's lists, then Quick Design.
		/// </summary>
		public override DesignerActionListCollection ActionLists
		{
			get
			{
				if (this.actionLists == null)
				{
					this.actionLists = new DesignerActionListCollection();
					this.actionLists.AddRange(base.ActionLists);
					this.actionLists.Add(new DesignerBaseDesignerActionList(this.Component, new EventHandler(this.OnQuickDesignClick)));
				}
				return this.actionLists;
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Quick Design: the dialog of the control's properties, in a designer transaction.
		/// </summary>
		protected virtual void OnQuickDesignClick(object o, EventArgs e)
		{
			IDesignerHost host = this.GetService(typeof(IDesignerHost)) as IDesignerHost;
			DesignerTransaction transaction = host == null ? null : host.CreateTransaction("QuickDesign");
			DialogResult result = DialogResult.Cancel;
			try
			{
				using (QuickDesignDialog dialog = new QuickDesignDialog(this.Component as System.Web.UI.Control, this, this.Component.GetType().Name))
				{
					IUIService ui = this.GetService(typeof(IUIService)) as IUIService;
					result = ui != null ? ui.ShowDialog(dialog) : dialog.ShowDialog();
				}
			}
			finally
			{
				if (transaction != null)
				{
					if (result == DialogResult.OK)
						transaction.Commit();
					else
						transaction.Cancel();
				}
			}
			this.UpdateDesignTimeHtml();
		}

		#endregion Methods
	}
}
