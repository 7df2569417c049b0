/*
 * Supplies the feature-picker page of the provider's quick designer, built on the shared feature
 * picker base. The constructor hands the form and control to the base and runs
 * InitializeComponent, which creates four option fields and sizes the page to 456 by 376. The
 * initialize, cancel, apply and edit hooks change no values.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security.Permissions;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.WebScheduleDataProvider;

namespace Infragistics.WebUI.WebScheduleDataProvider.Design 
{
	public class WebScheduleInfoFeaturePicker : Infragistics.WebUI.Design.SmartFeaturePicker
	{
		private System.Windows.Forms.CheckBox AllowRecurringAppointments;
		private System.Windows.Forms.CheckBox AllowAllDayEvents;
		private System.Windows.Forms.Label FirstDayOfWeekLabel;
		private System.Windows.Forms.ComboBox FirstDayOfWeek;
		private System.ComponentModel.Container components = null;

		public WebScheduleInfoFeaturePicker(Infragistics.WebUI.Design.SmartControlDesignerForm smartControlDesignerForm, Infragistics.WebUI.WebControls.SmartWebControl smartWebControl) : base(smartControlDesignerForm, smartWebControl) 
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Uses as, so this is null whenever the edited control is not a WebScheduleInfo.
		/// </summary>
		public WebScheduleInfo WebScheduleInfo
		{
			get
			{
				return SmartWebControl as WebScheduleInfo;
			}
		}
		
		private void InitializeComponent()
		{
            this.AllowRecurringAppointments = new System.Windows.Forms.CheckBox();
            this.AllowAllDayEvents = new System.Windows.Forms.CheckBox();
            this.FirstDayOfWeekLabel = new System.Windows.Forms.Label();
            this.FirstDayOfWeek = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // WebScheduleInfoFeaturePicker
            // 
            this.Name = "SmartFeaturePicker";
            this.Size = new System.Drawing.Size(456, 376);
            this.ResumeLayout(false);

		}

		protected override void OnInitializeValues() 
		{
		}

		protected override void OnCancelChanges() 
		{
		}

		/// <summary>
		/// Returns early when OnEditValues fails; since that always returns true here, there is
		/// nothing further to apply.
		/// </summary>
		protected override void OnApplyChanges() 
		{
			if (!OnEditValues())
				return;
		}

		protected override bool OnEditValues() 
		{
			return true;
		}
	}

}
