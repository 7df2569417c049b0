namespace Infragistics.WebUI.Design
{
	using System;
	using System.ComponentModel.Design;
	using System.Web.UI.Design;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;

	/// <summary>
	/// Base of the classic controls' designers: a smart tag offering Quick Design (and the
	/// control's presets), and Quick Design's dialog of the control's properties, whose changes
	/// are one designer transaction.
	/// </summary>
	public class DesignerBase : System.Web.UI.Design.ControlDesigner
	{
		#region Members

		private DesignerActionListCollection actionLists;
		private DesignerVerb quickDesignVerb;

		#endregion Members

		#region Properties

		/// <summary>
		/// The smart tag's items: Quick Design and, for a control with presets, Load Preset.
		/// </summary>
		public override DesignerActionListCollection ActionLists
		{
			get
			{
				if (this.actionLists == null)
					this.actionLists = new DesignerActionListCollection(new DesignerActionList[] { new DesignerBaseDesignerActionList(this.Component, new EventHandler(this.OnQuickDesignClick)) });
				return this.actionLists;
			}
		}

		/// <summary>
		/// The verb opening Quick Design; a designer without Quick Design hides it.
		/// </summary>
		protected DesignerVerb QuickDesignVerb
		{
			get
			{
				if (this.quickDesignVerb == null)
					this.quickDesignVerb = new DesignerVerb(SR.GetString("SmartTag_QuickDesign"), new EventHandler(this.OnQuickDesignClick));
				return this.quickDesignVerb;
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Tells the designer host the control changed, so properties referring to controls
		/// declared before it are written to the page too.
		/// </summary>
		public static void ForceSerialization(System.Web.UI.Control control)
		{
			if (control == null || control.Site == null)
				return;
			IComponentChangeService changes = control.Site.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
			if (changes != null)
				changes.OnComponentChanged(control, null, null, null);
		}

		/// <summary>
		/// Quick Design: the dialog of the control's properties.
		/// </summary>
		protected virtual void OnQuickDesignClick(object o, EventArgs e)
		{
			using (QuickDesignDialog dialog = new QuickDesignDialog(this.Component as System.Web.UI.Control, this, this.Component.GetType().Name))
				this.ShowDialogInTransaction(dialog, "QuickDesign");
		}

		/// <summary>
		/// Shows a dialog of the designer (through the host's UI service when there is one) inside
		/// a designer transaction, committed when the dialog is answered OK and cancelled
		/// otherwise; the design-time HTML is updated afterwards.
		/// </summary>
		protected DialogResult ShowDialogInTransaction(Form dialog, string description)
		{
			IDesignerHost host = this.GetService(typeof(IDesignerHost)) as IDesignerHost;
			DesignerTransaction transaction = host == null ? null : host.CreateTransaction(description);
			DialogResult result = DialogResult.Cancel;
			try
			{
				IUIService ui = this.GetService(typeof(IUIService)) as IUIService;
				result = ui != null ? ui.ShowDialog(dialog) : dialog.ShowDialog();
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
			return result;
		}

		#endregion Methods
	}
}
