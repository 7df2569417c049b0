/*
 * A Windows Forms user control that collects display options for four schedule views, each on its
 * own tab keyed "mv", "wv", "dv" and "cv" inside an expandable group box. InitializeComponent
 * builds the check boxes, combo editors and numeric editor and loads their layout from resources.
 * The constructor then fills the combo editors from enum names, picks defaults, synchronizes style
 * roles on the child controls and applies localized captions. The public properties read the live
 * state of the editors. Every editor's change event funnels through value_Changed into
 * OnValueChanged, which raises ValueChanged.
 */
namespace Infragistics.Web.AppStyling
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
	using System.Web.UI.WebControls;
	using Infragistics.Win;
	using Infragistics.Win.AppStyling;
    using Infragistics.Shared;
	using Infragistics.WebUI.WebSchedule;

    /// <summary>
    /// Summary description for ScheduleCanvasOptions.
    /// </summary>
    public class ScheduleCanvasOptions : System.Windows.Forms.UserControl
    {
		#region Member Variables

		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor compressedWeekends;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor weekNumbersVisible;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl scheduleTabs;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor wvNavigationButtonsVisible;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor wvCaptionHeaderVisible;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor mvNavigationButtonsVisible;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor mvCaptionHeaderVisible;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dvNavigationButtonsVisible;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dvCaptionHeaderVisible;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cvCaptionHeaderVisible;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor timeSlotLabelType;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor visibleDays;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor timeSlotInterval;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor timeSlotLabelAreaVisible;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cvMonthDropDownVisible;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cvYearDropDownVisible;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cvDayNamesFormat;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cvDayNamesVisibility;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cvNavigationButtonsVisible;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cvFooterVisible;
		private System.ComponentModel.Container components;
		
		/// <summary>
		/// Backing delegate for the ValueChanged event; it stays null until a handler is attached,
		/// which is why OnValueChanged tests it before invoking.
		/// </summary>
		private System.EventHandler ValueChangedHandler;

		#endregion // Member Variables

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because it creates every editor field that the rest
        /// of the constructor fills and sets.
        /// </summary>
        public ScheduleCanvasOptions()
		{
			InitializeComponent();

			// Each enum member name is added as both the item value and its display text, so the
			// combo's Text always holds a member name that the property getters can parse back
			// into the enum.
			string[] enumValues = System.Enum.GetNames( typeof( TimeSlotLabelType) );
			foreach ( string val in enumValues )
			{
				this.timeSlotLabelType.Items.Add( val, val.ToString() );
			}

			enumValues = System.Enum.GetNames(typeof(TimeSlotInterval));
			foreach (string val in enumValues)
			{
				timeSlotInterval.Items.Add(val, val.ToString());
			}
			// Defaults are chosen by name only after the item lists are filled; any ValueChanged
			// raised here reaches no outside subscriber, since none can attach before the
			// constructor returns.
			timeSlotInterval.Text = "ThirtyMinutes";
			timeSlotLabelType.Text = "Default";

			enumValues = System.Enum.GetNames(typeof(DayNamesVisibility));
			foreach (string val in enumValues)
			{
				cvDayNamesVisibility.Items.Add(val, val.ToString());
			}
			cvDayNamesVisibility.Text = "AllDays";
			enumValues = System.Enum.GetNames(typeof(DayNameFormat));
			foreach (string val in enumValues)
			{
				cvDayNamesFormat.Items.Add(val, val.ToString());
			}
			cvDayNamesFormat.Text = "Short";

			// Since add-in roles are set on the child controls of the panels we will want to synchronize the settings as well
			StyleUtilities.SynchronizeComponentRoleSettingsOnChildren( this, true, "optionsPanel", true );

			// Runs last so the SR strings overwrite the captions that InitializeComponent loaded
			// from the form's resource file.
			LocalizeStrings();
        
        }

		/// <summary>
		/// Load the appropriate strings from the resource.
		/// </summary>
		private void LocalizeStrings()
		{
			// The caption-header check boxes on all four tabs share one resource key, as do the
			// four navigation-button check boxes below.
			this.wvCaptionHeaderVisible.Text = SR.GetString("ScheduleWebCanvas_CaptionHeaderVisible");

			this.mvCaptionHeaderVisible.Text = SR.GetString("ScheduleWebCanvas_CaptionHeaderVisible");

			this.dvCaptionHeaderVisible.Text = SR.GetString("ScheduleWebCanvas_CaptionHeaderVisible");

			this.cvCaptionHeaderVisible.Text = SR.GetString("ScheduleWebCanvas_CaptionHeaderVisible");

			this.wvNavigationButtonsVisible.Text = SR.GetString("ScheduleWebCanvas_NavigationButtonsVisible");

			this.mvNavigationButtonsVisible.Text = SR.GetString("ScheduleWebCanvas_NavigationButtonsVisible");

			this.dvNavigationButtonsVisible.Text = SR.GetString("ScheduleWebCanvas_NavigationButtonsVisible");

			this.cvNavigationButtonsVisible.Text = SR.GetString("ScheduleWebCanvas_NavigationButtonsVisible");

			this.weekNumbersVisible.Text = SR.GetString("ScheduleWebCanvas_WeekNumbersVisible");

			this.compressedWeekends.Text = SR.GetString("ScheduleWebCanvas_CompressedWeekends");

			this.timeSlotLabelAreaVisible.Text = SR.GetString("ScheduleWebCanvas_TimeSlotLabelAreaVisible");

			// Labels 1 to 3 caption the day-view editors, and labels 4 and 5 caption the
			// calendar-view day-name combos.
			this.ultraLabel1.Text = SR.GetString("ScheduleWebCanvas_TimeSlotInterval");

			this.ultraLabel2.Text = SR.GetString("ScheduleWebCanvas_TimeSlotLabelType");

			this.ultraLabel3.Text = SR.GetString("ScheduleWebCanvas_VisibleDays");

			this.cvFooterVisible.Text = SR.GetString("ScheduleWebCanvas_FooterVisible");

			this.cvMonthDropDownVisible.Text = SR.GetString("ScheduleWebCanvas_MonthDropDownVisible");

			this.cvYearDropDownVisible.Text = SR.GetString("ScheduleWebCanvas_YearDropDownVisible");

			this.ultraLabel4.Text = SR.GetString("ScheduleWebCanvas_DayNamesVisibility");

			this.ultraLabel5.Text = SR.GetString("ScheduleWebCanvas_DayNameFormats");
		}

        #endregion // Constructor

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // The components container may be null, so it is checked before disposal;
                // base.Dispose still runs in every case.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion // Dispose

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ScheduleCanvasOptions));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mvNavigationButtonsVisible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.mvCaptionHeaderVisible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.weekNumbersVisible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.compressedWeekends = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.wvNavigationButtonsVisible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.wvCaptionHeaderVisible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.visibleDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.timeSlotLabelAreaVisible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.timeSlotLabelType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.timeSlotInterval = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.dvNavigationButtonsVisible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.dvCaptionHeaderVisible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cvYearDropDownVisible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cvMonthDropDownVisible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cvFooterVisible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.cvDayNamesVisibility = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cvDayNamesFormat = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cvNavigationButtonsVisible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cvCaptionHeaderVisible = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.scheduleTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl2.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.visibleDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeSlotLabelType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeSlotInterval)).BeginInit();
			this.ultraTabPageControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cvDayNamesVisibility)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cvDayNamesFormat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scheduleTabs)).BeginInit();
			this.scheduleTabs.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl2.AccessibleDescription")));
			this.ultraTabPageControl2.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl2.AccessibleName")));
			this.ultraTabPageControl2.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl2.AutoScroll")));
			this.ultraTabPageControl2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.AutoScrollMargin")));
			this.ultraTabPageControl2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.AutoScrollMinSize")));
			this.ultraTabPageControl2.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.mvNavigationButtonsVisible,
																								this.mvCaptionHeaderVisible,
																								this.weekNumbersVisible,
																								this.compressedWeekends});
			this.ultraTabPageControl2.Enabled = ((bool)(resources.GetObject("ultraTabPageControl2.Enabled")));
			this.ultraTabPageControl2.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl2.Font")));
			this.ultraTabPageControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl2.ImeMode")));
			this.ultraTabPageControl2.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl2.Location")));
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl2.RightToLeft")));
			this.ultraTabPageControl2.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl2.Size")));
			// 
			// mvNavigationButtonsVisible
			// 
			this.mvNavigationButtonsVisible.AccessibleDescription = ((string)(resources.GetObject("mvNavigationButtonsVisible.AccessibleDescription")));
			this.mvNavigationButtonsVisible.AccessibleName = ((string)(resources.GetObject("mvNavigationButtonsVisible.AccessibleName")));
			this.mvNavigationButtonsVisible.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mvNavigationButtonsVisible.Anchor")));
			this.mvNavigationButtonsVisible.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mvNavigationButtonsVisible.BackgroundImage")));
			this.mvNavigationButtonsVisible.Checked = true;
			this.mvNavigationButtonsVisible.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mvNavigationButtonsVisible.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mvNavigationButtonsVisible.Dock")));
			this.mvNavigationButtonsVisible.Enabled = ((bool)(resources.GetObject("mvNavigationButtonsVisible.Enabled")));
			this.mvNavigationButtonsVisible.Font = ((System.Drawing.Font)(resources.GetObject("mvNavigationButtonsVisible.Font")));
			this.mvNavigationButtonsVisible.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mvNavigationButtonsVisible.ImeMode")));
			this.mvNavigationButtonsVisible.Location = ((System.Drawing.Point)(resources.GetObject("mvNavigationButtonsVisible.Location")));
			this.mvNavigationButtonsVisible.Name = "mvNavigationButtonsVisible";
			this.mvNavigationButtonsVisible.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mvNavigationButtonsVisible.RightToLeft")));
			this.mvNavigationButtonsVisible.Size = ((System.Drawing.Size)(resources.GetObject("mvNavigationButtonsVisible.Size")));
			this.mvNavigationButtonsVisible.TabIndex = ((int)(resources.GetObject("mvNavigationButtonsVisible.TabIndex")));
			this.mvNavigationButtonsVisible.Text = resources.GetString("mvNavigationButtonsVisible.Text");
			this.mvNavigationButtonsVisible.Visible = ((bool)(resources.GetObject("mvNavigationButtonsVisible.Visible")));
			this.mvNavigationButtonsVisible.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// mvCaptionHeaderVisible
			// 
			this.mvCaptionHeaderVisible.AccessibleDescription = ((string)(resources.GetObject("mvCaptionHeaderVisible.AccessibleDescription")));
			this.mvCaptionHeaderVisible.AccessibleName = ((string)(resources.GetObject("mvCaptionHeaderVisible.AccessibleName")));
			this.mvCaptionHeaderVisible.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mvCaptionHeaderVisible.Anchor")));
			this.mvCaptionHeaderVisible.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mvCaptionHeaderVisible.BackgroundImage")));
			this.mvCaptionHeaderVisible.Checked = true;
			this.mvCaptionHeaderVisible.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mvCaptionHeaderVisible.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mvCaptionHeaderVisible.Dock")));
			this.mvCaptionHeaderVisible.Enabled = ((bool)(resources.GetObject("mvCaptionHeaderVisible.Enabled")));
			this.mvCaptionHeaderVisible.Font = ((System.Drawing.Font)(resources.GetObject("mvCaptionHeaderVisible.Font")));
			this.mvCaptionHeaderVisible.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mvCaptionHeaderVisible.ImeMode")));
			this.mvCaptionHeaderVisible.Location = ((System.Drawing.Point)(resources.GetObject("mvCaptionHeaderVisible.Location")));
			this.mvCaptionHeaderVisible.Name = "mvCaptionHeaderVisible";
			this.mvCaptionHeaderVisible.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mvCaptionHeaderVisible.RightToLeft")));
			this.mvCaptionHeaderVisible.Size = ((System.Drawing.Size)(resources.GetObject("mvCaptionHeaderVisible.Size")));
			this.mvCaptionHeaderVisible.TabIndex = ((int)(resources.GetObject("mvCaptionHeaderVisible.TabIndex")));
			this.mvCaptionHeaderVisible.Text = resources.GetString("mvCaptionHeaderVisible.Text");
			this.mvCaptionHeaderVisible.Visible = ((bool)(resources.GetObject("mvCaptionHeaderVisible.Visible")));
			this.mvCaptionHeaderVisible.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// weekNumbersVisible
			// 
			this.weekNumbersVisible.AccessibleDescription = ((string)(resources.GetObject("weekNumbersVisible.AccessibleDescription")));
			this.weekNumbersVisible.AccessibleName = ((string)(resources.GetObject("weekNumbersVisible.AccessibleName")));
			this.weekNumbersVisible.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("weekNumbersVisible.Anchor")));
			this.weekNumbersVisible.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("weekNumbersVisible.BackgroundImage")));
			this.weekNumbersVisible.Checked = true;
			this.weekNumbersVisible.CheckState = System.Windows.Forms.CheckState.Checked;
			this.weekNumbersVisible.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("weekNumbersVisible.Dock")));
			this.weekNumbersVisible.Enabled = ((bool)(resources.GetObject("weekNumbersVisible.Enabled")));
			this.weekNumbersVisible.Font = ((System.Drawing.Font)(resources.GetObject("weekNumbersVisible.Font")));
			this.weekNumbersVisible.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("weekNumbersVisible.ImeMode")));
			this.weekNumbersVisible.Location = ((System.Drawing.Point)(resources.GetObject("weekNumbersVisible.Location")));
			this.weekNumbersVisible.Name = "weekNumbersVisible";
			this.weekNumbersVisible.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("weekNumbersVisible.RightToLeft")));
			this.weekNumbersVisible.Size = ((System.Drawing.Size)(resources.GetObject("weekNumbersVisible.Size")));
			this.weekNumbersVisible.TabIndex = ((int)(resources.GetObject("weekNumbersVisible.TabIndex")));
			this.weekNumbersVisible.Text = resources.GetString("weekNumbersVisible.Text");
			this.weekNumbersVisible.Visible = ((bool)(resources.GetObject("weekNumbersVisible.Visible")));
			this.weekNumbersVisible.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// compressedWeekends
			// 
			this.compressedWeekends.AccessibleDescription = ((string)(resources.GetObject("compressedWeekends.AccessibleDescription")));
			this.compressedWeekends.AccessibleName = ((string)(resources.GetObject("compressedWeekends.AccessibleName")));
			this.compressedWeekends.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("compressedWeekends.Anchor")));
			this.compressedWeekends.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("compressedWeekends.BackgroundImage")));
			this.compressedWeekends.Checked = true;
			this.compressedWeekends.CheckState = System.Windows.Forms.CheckState.Checked;
			this.compressedWeekends.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("compressedWeekends.Dock")));
			this.compressedWeekends.Enabled = ((bool)(resources.GetObject("compressedWeekends.Enabled")));
			this.compressedWeekends.Font = ((System.Drawing.Font)(resources.GetObject("compressedWeekends.Font")));
			this.compressedWeekends.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("compressedWeekends.ImeMode")));
			this.compressedWeekends.Location = ((System.Drawing.Point)(resources.GetObject("compressedWeekends.Location")));
			this.compressedWeekends.Name = "compressedWeekends";
			this.compressedWeekends.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("compressedWeekends.RightToLeft")));
			this.compressedWeekends.Size = ((System.Drawing.Size)(resources.GetObject("compressedWeekends.Size")));
			this.compressedWeekends.TabIndex = ((int)(resources.GetObject("compressedWeekends.TabIndex")));
			this.compressedWeekends.Text = resources.GetString("compressedWeekends.Text");
			this.compressedWeekends.Visible = ((bool)(resources.GetObject("compressedWeekends.Visible")));
			this.compressedWeekends.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl1.AccessibleDescription")));
			this.ultraTabPageControl1.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl1.AccessibleName")));
			this.ultraTabPageControl1.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl1.AutoScroll")));
			this.ultraTabPageControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMargin")));
			this.ultraTabPageControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.AutoScrollMinSize")));
			this.ultraTabPageControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.wvNavigationButtonsVisible,
																								this.wvCaptionHeaderVisible});
			this.ultraTabPageControl1.Enabled = ((bool)(resources.GetObject("ultraTabPageControl1.Enabled")));
			this.ultraTabPageControl1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl1.Font")));
			this.ultraTabPageControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl1.ImeMode")));
			this.ultraTabPageControl1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl1.Location")));
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl1.RightToLeft")));
			this.ultraTabPageControl1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl1.Size")));
			// 
			// wvNavigationButtonsVisible
			// 
			this.wvNavigationButtonsVisible.AccessibleDescription = ((string)(resources.GetObject("wvNavigationButtonsVisible.AccessibleDescription")));
			this.wvNavigationButtonsVisible.AccessibleName = ((string)(resources.GetObject("wvNavigationButtonsVisible.AccessibleName")));
			this.wvNavigationButtonsVisible.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("wvNavigationButtonsVisible.Anchor")));
			this.wvNavigationButtonsVisible.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wvNavigationButtonsVisible.BackgroundImage")));
			this.wvNavigationButtonsVisible.Checked = true;
			this.wvNavigationButtonsVisible.CheckState = System.Windows.Forms.CheckState.Checked;
			this.wvNavigationButtonsVisible.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("wvNavigationButtonsVisible.Dock")));
			this.wvNavigationButtonsVisible.Enabled = ((bool)(resources.GetObject("wvNavigationButtonsVisible.Enabled")));
			this.wvNavigationButtonsVisible.Font = ((System.Drawing.Font)(resources.GetObject("wvNavigationButtonsVisible.Font")));
			this.wvNavigationButtonsVisible.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("wvNavigationButtonsVisible.ImeMode")));
			this.wvNavigationButtonsVisible.Location = ((System.Drawing.Point)(resources.GetObject("wvNavigationButtonsVisible.Location")));
			this.wvNavigationButtonsVisible.Name = "wvNavigationButtonsVisible";
			this.wvNavigationButtonsVisible.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("wvNavigationButtonsVisible.RightToLeft")));
			this.wvNavigationButtonsVisible.Size = ((System.Drawing.Size)(resources.GetObject("wvNavigationButtonsVisible.Size")));
			this.wvNavigationButtonsVisible.TabIndex = ((int)(resources.GetObject("wvNavigationButtonsVisible.TabIndex")));
			this.wvNavigationButtonsVisible.Text = resources.GetString("wvNavigationButtonsVisible.Text");
			this.wvNavigationButtonsVisible.Visible = ((bool)(resources.GetObject("wvNavigationButtonsVisible.Visible")));
			this.wvNavigationButtonsVisible.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// wvCaptionHeaderVisible
			// 
			this.wvCaptionHeaderVisible.AccessibleDescription = ((string)(resources.GetObject("wvCaptionHeaderVisible.AccessibleDescription")));
			this.wvCaptionHeaderVisible.AccessibleName = ((string)(resources.GetObject("wvCaptionHeaderVisible.AccessibleName")));
			this.wvCaptionHeaderVisible.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("wvCaptionHeaderVisible.Anchor")));
			this.wvCaptionHeaderVisible.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wvCaptionHeaderVisible.BackgroundImage")));
			this.wvCaptionHeaderVisible.Checked = true;
			this.wvCaptionHeaderVisible.CheckState = System.Windows.Forms.CheckState.Checked;
			this.wvCaptionHeaderVisible.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("wvCaptionHeaderVisible.Dock")));
			this.wvCaptionHeaderVisible.Enabled = ((bool)(resources.GetObject("wvCaptionHeaderVisible.Enabled")));
			this.wvCaptionHeaderVisible.Font = ((System.Drawing.Font)(resources.GetObject("wvCaptionHeaderVisible.Font")));
			this.wvCaptionHeaderVisible.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("wvCaptionHeaderVisible.ImeMode")));
			this.wvCaptionHeaderVisible.Location = ((System.Drawing.Point)(resources.GetObject("wvCaptionHeaderVisible.Location")));
			this.wvCaptionHeaderVisible.Name = "wvCaptionHeaderVisible";
			this.wvCaptionHeaderVisible.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("wvCaptionHeaderVisible.RightToLeft")));
			this.wvCaptionHeaderVisible.Size = ((System.Drawing.Size)(resources.GetObject("wvCaptionHeaderVisible.Size")));
			this.wvCaptionHeaderVisible.TabIndex = ((int)(resources.GetObject("wvCaptionHeaderVisible.TabIndex")));
			this.wvCaptionHeaderVisible.Text = resources.GetString("wvCaptionHeaderVisible.Text");
			this.wvCaptionHeaderVisible.Visible = ((bool)(resources.GetObject("wvCaptionHeaderVisible.Visible")));
			this.wvCaptionHeaderVisible.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl3.AccessibleDescription")));
			this.ultraTabPageControl3.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl3.AccessibleName")));
			this.ultraTabPageControl3.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl3.AutoScroll")));
			this.ultraTabPageControl3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.AutoScrollMargin")));
			this.ultraTabPageControl3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.AutoScrollMinSize")));
			this.ultraTabPageControl3.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.ultraLabel3,
																								this.ultraLabel2,
																								this.ultraLabel1,
																								this.visibleDays,
																								this.timeSlotLabelAreaVisible,
																								this.timeSlotLabelType,
																								this.timeSlotInterval,
																								this.dvNavigationButtonsVisible,
																								this.dvCaptionHeaderVisible});
			this.ultraTabPageControl3.Enabled = ((bool)(resources.GetObject("ultraTabPageControl3.Enabled")));
			this.ultraTabPageControl3.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl3.Font")));
			this.ultraTabPageControl3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl3.ImeMode")));
			this.ultraTabPageControl3.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl3.Location")));
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl3.RightToLeft")));
			this.ultraTabPageControl3.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl3.Size")));
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.AccessibleDescription = ((string)(resources.GetObject("ultraLabel3.AccessibleDescription")));
			this.ultraLabel3.AccessibleName = ((string)(resources.GetObject("ultraLabel3.AccessibleName")));
			this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel3.Anchor")));
			appearance1.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
			appearance1.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
			this.ultraLabel3.Appearance = appearance1;
			this.ultraLabel3.AutoSize = ((bool)(resources.GetObject("ultraLabel3.AutoSize")));
			this.ultraLabel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel3.BackgroundImage")));
			this.ultraLabel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel3.Dock")));
			this.ultraLabel3.Enabled = ((bool)(resources.GetObject("ultraLabel3.Enabled")));
			this.ultraLabel3.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel3.Font")));
			this.ultraLabel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel3.ImeMode")));
			this.ultraLabel3.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel3.Location")));
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel3.RightToLeft")));
			this.ultraLabel3.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel3.Size")));
			this.ultraLabel3.StyleSetName = "labelOptionsPanel";
			this.ultraLabel3.TabIndex = ((int)(resources.GetObject("ultraLabel3.TabIndex")));
			this.ultraLabel3.Text = resources.GetString("ultraLabel3.Text");
			this.ultraLabel3.Visible = ((bool)(resources.GetObject("ultraLabel3.Visible")));
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AccessibleDescription = ((string)(resources.GetObject("ultraLabel2.AccessibleDescription")));
			this.ultraLabel2.AccessibleName = ((string)(resources.GetObject("ultraLabel2.AccessibleName")));
			this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel2.Anchor")));
			appearance2.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
			appearance2.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
			this.ultraLabel2.Appearance = appearance2;
			this.ultraLabel2.AutoSize = ((bool)(resources.GetObject("ultraLabel2.AutoSize")));
			this.ultraLabel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel2.BackgroundImage")));
			this.ultraLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel2.Dock")));
			this.ultraLabel2.Enabled = ((bool)(resources.GetObject("ultraLabel2.Enabled")));
			this.ultraLabel2.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel2.Font")));
			this.ultraLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel2.ImeMode")));
			this.ultraLabel2.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel2.Location")));
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel2.RightToLeft")));
			this.ultraLabel2.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel2.Size")));
			this.ultraLabel2.StyleSetName = "labelOptionsPanel";
			this.ultraLabel2.TabIndex = ((int)(resources.GetObject("ultraLabel2.TabIndex")));
			this.ultraLabel2.Text = resources.GetString("ultraLabel2.Text");
			this.ultraLabel2.Visible = ((bool)(resources.GetObject("ultraLabel2.Visible")));
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AccessibleDescription = ((string)(resources.GetObject("ultraLabel1.AccessibleDescription")));
			this.ultraLabel1.AccessibleName = ((string)(resources.GetObject("ultraLabel1.AccessibleName")));
			this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel1.Anchor")));
			appearance3.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
			appearance3.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
			this.ultraLabel1.Appearance = appearance3;
			this.ultraLabel1.AutoSize = ((bool)(resources.GetObject("ultraLabel1.AutoSize")));
			this.ultraLabel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel1.BackgroundImage")));
			this.ultraLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel1.Dock")));
			this.ultraLabel1.Enabled = ((bool)(resources.GetObject("ultraLabel1.Enabled")));
			this.ultraLabel1.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel1.Font")));
			this.ultraLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel1.ImeMode")));
			this.ultraLabel1.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel1.Location")));
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel1.RightToLeft")));
			this.ultraLabel1.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel1.Size")));
			this.ultraLabel1.StyleSetName = "labelOptionsPanel";
			this.ultraLabel1.TabIndex = ((int)(resources.GetObject("ultraLabel1.TabIndex")));
			this.ultraLabel1.Text = resources.GetString("ultraLabel1.Text");
			this.ultraLabel1.Visible = ((bool)(resources.GetObject("ultraLabel1.Visible")));
			// 
			// visibleDays
			// 
			this.visibleDays.AccessibleDescription = ((string)(resources.GetObject("visibleDays.AccessibleDescription")));
			this.visibleDays.AccessibleName = ((string)(resources.GetObject("visibleDays.AccessibleName")));
			this.visibleDays.AlwaysInEditMode = true;
			this.visibleDays.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("visibleDays.Anchor")));
			this.visibleDays.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("visibleDays.BackgroundImage")));
			this.visibleDays.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.visibleDays.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("visibleDays.Dock")));
			this.visibleDays.Enabled = ((bool)(resources.GetObject("visibleDays.Enabled")));
			this.visibleDays.Font = ((System.Drawing.Font)(resources.GetObject("visibleDays.Font")));
			this.visibleDays.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("visibleDays.ImeMode")));
			this.visibleDays.Location = ((System.Drawing.Point)(resources.GetObject("visibleDays.Location")));
			this.visibleDays.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.visibleDays.MaxValue = 14;
			this.visibleDays.MinValue = 1;
			this.visibleDays.Name = "visibleDays";
			this.visibleDays.NullText = "Empty";
			this.visibleDays.PromptChar = ' ';
			this.visibleDays.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("visibleDays.RightToLeft")));
			this.visibleDays.Size = ((System.Drawing.Size)(resources.GetObject("visibleDays.Size")));
			this.visibleDays.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.visibleDays.TabIndex = ((int)(resources.GetObject("visibleDays.TabIndex")));
			this.visibleDays.Value = 1;
			this.visibleDays.Visible = ((bool)(resources.GetObject("visibleDays.Visible")));
			this.visibleDays.ValueChanged += new System.EventHandler(this.value_Changed);
			// 
			// timeSlotLabelAreaVisible
			// 
			this.timeSlotLabelAreaVisible.AccessibleDescription = ((string)(resources.GetObject("timeSlotLabelAreaVisible.AccessibleDescription")));
			this.timeSlotLabelAreaVisible.AccessibleName = ((string)(resources.GetObject("timeSlotLabelAreaVisible.AccessibleName")));
			this.timeSlotLabelAreaVisible.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("timeSlotLabelAreaVisible.Anchor")));
			this.timeSlotLabelAreaVisible.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("timeSlotLabelAreaVisible.BackgroundImage")));
			this.timeSlotLabelAreaVisible.Checked = true;
			this.timeSlotLabelAreaVisible.CheckState = System.Windows.Forms.CheckState.Checked;
			this.timeSlotLabelAreaVisible.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("timeSlotLabelAreaVisible.Dock")));
			this.timeSlotLabelAreaVisible.Enabled = ((bool)(resources.GetObject("timeSlotLabelAreaVisible.Enabled")));
			this.timeSlotLabelAreaVisible.Font = ((System.Drawing.Font)(resources.GetObject("timeSlotLabelAreaVisible.Font")));
			this.timeSlotLabelAreaVisible.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("timeSlotLabelAreaVisible.ImeMode")));
			this.timeSlotLabelAreaVisible.Location = ((System.Drawing.Point)(resources.GetObject("timeSlotLabelAreaVisible.Location")));
			this.timeSlotLabelAreaVisible.Name = "timeSlotLabelAreaVisible";
			this.timeSlotLabelAreaVisible.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("timeSlotLabelAreaVisible.RightToLeft")));
			this.timeSlotLabelAreaVisible.Size = ((System.Drawing.Size)(resources.GetObject("timeSlotLabelAreaVisible.Size")));
			this.timeSlotLabelAreaVisible.TabIndex = ((int)(resources.GetObject("timeSlotLabelAreaVisible.TabIndex")));
			this.timeSlotLabelAreaVisible.Text = resources.GetString("timeSlotLabelAreaVisible.Text");
			this.timeSlotLabelAreaVisible.Visible = ((bool)(resources.GetObject("timeSlotLabelAreaVisible.Visible")));
			this.timeSlotLabelAreaVisible.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// timeSlotLabelType
			// 
			this.timeSlotLabelType.AccessibleDescription = ((string)(resources.GetObject("timeSlotLabelType.AccessibleDescription")));
			this.timeSlotLabelType.AccessibleName = ((string)(resources.GetObject("timeSlotLabelType.AccessibleName")));
			this.timeSlotLabelType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("timeSlotLabelType.Anchor")));
			this.timeSlotLabelType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("timeSlotLabelType.BackgroundImage")));
			this.timeSlotLabelType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("timeSlotLabelType.Dock")));
			this.timeSlotLabelType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.timeSlotLabelType.Enabled = ((bool)(resources.GetObject("timeSlotLabelType.Enabled")));
			this.timeSlotLabelType.Font = ((System.Drawing.Font)(resources.GetObject("timeSlotLabelType.Font")));
			this.timeSlotLabelType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("timeSlotLabelType.ImeMode")));
			this.timeSlotLabelType.Location = ((System.Drawing.Point)(resources.GetObject("timeSlotLabelType.Location")));
			this.timeSlotLabelType.Name = "timeSlotLabelType";
			this.timeSlotLabelType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("timeSlotLabelType.RightToLeft")));
			this.timeSlotLabelType.Size = ((System.Drawing.Size)(resources.GetObject("timeSlotLabelType.Size")));
			this.timeSlotLabelType.TabIndex = ((int)(resources.GetObject("timeSlotLabelType.TabIndex")));
			this.timeSlotLabelType.Text = resources.GetString("timeSlotLabelType.Text");
			this.timeSlotLabelType.Visible = ((bool)(resources.GetObject("timeSlotLabelType.Visible")));
			this.timeSlotLabelType.ValueChanged += new System.EventHandler(this.value_Changed);
			// 
			// timeSlotInterval
			// 
			this.timeSlotInterval.AccessibleDescription = ((string)(resources.GetObject("timeSlotInterval.AccessibleDescription")));
			this.timeSlotInterval.AccessibleName = ((string)(resources.GetObject("timeSlotInterval.AccessibleName")));
			this.timeSlotInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("timeSlotInterval.Anchor")));
			this.timeSlotInterval.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("timeSlotInterval.BackgroundImage")));
			this.timeSlotInterval.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("timeSlotInterval.Dock")));
			this.timeSlotInterval.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.timeSlotInterval.Enabled = ((bool)(resources.GetObject("timeSlotInterval.Enabled")));
			this.timeSlotInterval.Font = ((System.Drawing.Font)(resources.GetObject("timeSlotInterval.Font")));
			this.timeSlotInterval.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("timeSlotInterval.ImeMode")));
			this.timeSlotInterval.Location = ((System.Drawing.Point)(resources.GetObject("timeSlotInterval.Location")));
			this.timeSlotInterval.Name = "timeSlotInterval";
			this.timeSlotInterval.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("timeSlotInterval.RightToLeft")));
			this.timeSlotInterval.Size = ((System.Drawing.Size)(resources.GetObject("timeSlotInterval.Size")));
			this.timeSlotInterval.TabIndex = ((int)(resources.GetObject("timeSlotInterval.TabIndex")));
			this.timeSlotInterval.Text = resources.GetString("timeSlotInterval.Text");
			this.timeSlotInterval.Visible = ((bool)(resources.GetObject("timeSlotInterval.Visible")));
			this.timeSlotInterval.ValueChanged += new System.EventHandler(this.value_Changed);
			// 
			// dvNavigationButtonsVisible
			// 
			this.dvNavigationButtonsVisible.AccessibleDescription = ((string)(resources.GetObject("dvNavigationButtonsVisible.AccessibleDescription")));
			this.dvNavigationButtonsVisible.AccessibleName = ((string)(resources.GetObject("dvNavigationButtonsVisible.AccessibleName")));
			this.dvNavigationButtonsVisible.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dvNavigationButtonsVisible.Anchor")));
			this.dvNavigationButtonsVisible.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dvNavigationButtonsVisible.BackgroundImage")));
			this.dvNavigationButtonsVisible.Checked = true;
			this.dvNavigationButtonsVisible.CheckState = System.Windows.Forms.CheckState.Checked;
			this.dvNavigationButtonsVisible.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dvNavigationButtonsVisible.Dock")));
			this.dvNavigationButtonsVisible.Enabled = ((bool)(resources.GetObject("dvNavigationButtonsVisible.Enabled")));
			this.dvNavigationButtonsVisible.Font = ((System.Drawing.Font)(resources.GetObject("dvNavigationButtonsVisible.Font")));
			this.dvNavigationButtonsVisible.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dvNavigationButtonsVisible.ImeMode")));
			this.dvNavigationButtonsVisible.Location = ((System.Drawing.Point)(resources.GetObject("dvNavigationButtonsVisible.Location")));
			this.dvNavigationButtonsVisible.Name = "dvNavigationButtonsVisible";
			this.dvNavigationButtonsVisible.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dvNavigationButtonsVisible.RightToLeft")));
			this.dvNavigationButtonsVisible.Size = ((System.Drawing.Size)(resources.GetObject("dvNavigationButtonsVisible.Size")));
			this.dvNavigationButtonsVisible.TabIndex = ((int)(resources.GetObject("dvNavigationButtonsVisible.TabIndex")));
			this.dvNavigationButtonsVisible.Text = resources.GetString("dvNavigationButtonsVisible.Text");
			this.dvNavigationButtonsVisible.Visible = ((bool)(resources.GetObject("dvNavigationButtonsVisible.Visible")));
			this.dvNavigationButtonsVisible.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// dvCaptionHeaderVisible
			// 
			this.dvCaptionHeaderVisible.AccessibleDescription = ((string)(resources.GetObject("dvCaptionHeaderVisible.AccessibleDescription")));
			this.dvCaptionHeaderVisible.AccessibleName = ((string)(resources.GetObject("dvCaptionHeaderVisible.AccessibleName")));
			this.dvCaptionHeaderVisible.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dvCaptionHeaderVisible.Anchor")));
			this.dvCaptionHeaderVisible.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dvCaptionHeaderVisible.BackgroundImage")));
			this.dvCaptionHeaderVisible.Checked = true;
			this.dvCaptionHeaderVisible.CheckState = System.Windows.Forms.CheckState.Checked;
			this.dvCaptionHeaderVisible.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dvCaptionHeaderVisible.Dock")));
			this.dvCaptionHeaderVisible.Enabled = ((bool)(resources.GetObject("dvCaptionHeaderVisible.Enabled")));
			this.dvCaptionHeaderVisible.Font = ((System.Drawing.Font)(resources.GetObject("dvCaptionHeaderVisible.Font")));
			this.dvCaptionHeaderVisible.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dvCaptionHeaderVisible.ImeMode")));
			this.dvCaptionHeaderVisible.Location = ((System.Drawing.Point)(resources.GetObject("dvCaptionHeaderVisible.Location")));
			this.dvCaptionHeaderVisible.Name = "dvCaptionHeaderVisible";
			this.dvCaptionHeaderVisible.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dvCaptionHeaderVisible.RightToLeft")));
			this.dvCaptionHeaderVisible.Size = ((System.Drawing.Size)(resources.GetObject("dvCaptionHeaderVisible.Size")));
			this.dvCaptionHeaderVisible.TabIndex = ((int)(resources.GetObject("dvCaptionHeaderVisible.TabIndex")));
			this.dvCaptionHeaderVisible.Text = resources.GetString("dvCaptionHeaderVisible.Text");
			this.dvCaptionHeaderVisible.Visible = ((bool)(resources.GetObject("dvCaptionHeaderVisible.Visible")));
			this.dvCaptionHeaderVisible.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.AccessibleDescription = ((string)(resources.GetObject("ultraTabPageControl4.AccessibleDescription")));
			this.ultraTabPageControl4.AccessibleName = ((string)(resources.GetObject("ultraTabPageControl4.AccessibleName")));
			this.ultraTabPageControl4.AutoScroll = ((bool)(resources.GetObject("ultraTabPageControl4.AutoScroll")));
			this.ultraTabPageControl4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl4.AutoScrollMargin")));
			this.ultraTabPageControl4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl4.AutoScrollMinSize")));
			this.ultraTabPageControl4.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.cvYearDropDownVisible,
																								this.cvMonthDropDownVisible,
																								this.cvFooterVisible,
																								this.ultraLabel4,
																								this.ultraLabel5,
																								this.cvDayNamesVisibility,
																								this.cvDayNamesFormat,
																								this.cvNavigationButtonsVisible,
																								this.cvCaptionHeaderVisible});
			this.ultraTabPageControl4.Enabled = ((bool)(resources.GetObject("ultraTabPageControl4.Enabled")));
			this.ultraTabPageControl4.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabPageControl4.Font")));
			this.ultraTabPageControl4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabPageControl4.ImeMode")));
			this.ultraTabPageControl4.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabPageControl4.Location")));
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabPageControl4.RightToLeft")));
			this.ultraTabPageControl4.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabPageControl4.Size")));
			// 
			// cvYearDropDownVisible
			// 
			this.cvYearDropDownVisible.AccessibleDescription = ((string)(resources.GetObject("cvYearDropDownVisible.AccessibleDescription")));
			this.cvYearDropDownVisible.AccessibleName = ((string)(resources.GetObject("cvYearDropDownVisible.AccessibleName")));
			this.cvYearDropDownVisible.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cvYearDropDownVisible.Anchor")));
			this.cvYearDropDownVisible.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cvYearDropDownVisible.BackgroundImage")));
			this.cvYearDropDownVisible.Checked = true;
			this.cvYearDropDownVisible.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cvYearDropDownVisible.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cvYearDropDownVisible.Dock")));
			this.cvYearDropDownVisible.Enabled = ((bool)(resources.GetObject("cvYearDropDownVisible.Enabled")));
			this.cvYearDropDownVisible.Font = ((System.Drawing.Font)(resources.GetObject("cvYearDropDownVisible.Font")));
			this.cvYearDropDownVisible.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cvYearDropDownVisible.ImeMode")));
			this.cvYearDropDownVisible.Location = ((System.Drawing.Point)(resources.GetObject("cvYearDropDownVisible.Location")));
			this.cvYearDropDownVisible.Name = "cvYearDropDownVisible";
			this.cvYearDropDownVisible.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cvYearDropDownVisible.RightToLeft")));
			this.cvYearDropDownVisible.Size = ((System.Drawing.Size)(resources.GetObject("cvYearDropDownVisible.Size")));
			this.cvYearDropDownVisible.TabIndex = ((int)(resources.GetObject("cvYearDropDownVisible.TabIndex")));
			this.cvYearDropDownVisible.Text = resources.GetString("cvYearDropDownVisible.Text");
			this.cvYearDropDownVisible.Visible = ((bool)(resources.GetObject("cvYearDropDownVisible.Visible")));
			this.cvYearDropDownVisible.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// cvMonthDropDownVisible
			// 
			this.cvMonthDropDownVisible.AccessibleDescription = ((string)(resources.GetObject("cvMonthDropDownVisible.AccessibleDescription")));
			this.cvMonthDropDownVisible.AccessibleName = ((string)(resources.GetObject("cvMonthDropDownVisible.AccessibleName")));
			this.cvMonthDropDownVisible.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cvMonthDropDownVisible.Anchor")));
			this.cvMonthDropDownVisible.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cvMonthDropDownVisible.BackgroundImage")));
			this.cvMonthDropDownVisible.Checked = true;
			this.cvMonthDropDownVisible.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cvMonthDropDownVisible.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cvMonthDropDownVisible.Dock")));
			this.cvMonthDropDownVisible.Enabled = ((bool)(resources.GetObject("cvMonthDropDownVisible.Enabled")));
			this.cvMonthDropDownVisible.Font = ((System.Drawing.Font)(resources.GetObject("cvMonthDropDownVisible.Font")));
			this.cvMonthDropDownVisible.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cvMonthDropDownVisible.ImeMode")));
			this.cvMonthDropDownVisible.Location = ((System.Drawing.Point)(resources.GetObject("cvMonthDropDownVisible.Location")));
			this.cvMonthDropDownVisible.Name = "cvMonthDropDownVisible";
			this.cvMonthDropDownVisible.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cvMonthDropDownVisible.RightToLeft")));
			this.cvMonthDropDownVisible.Size = ((System.Drawing.Size)(resources.GetObject("cvMonthDropDownVisible.Size")));
			this.cvMonthDropDownVisible.TabIndex = ((int)(resources.GetObject("cvMonthDropDownVisible.TabIndex")));
			this.cvMonthDropDownVisible.Text = resources.GetString("cvMonthDropDownVisible.Text");
			this.cvMonthDropDownVisible.Visible = ((bool)(resources.GetObject("cvMonthDropDownVisible.Visible")));
			this.cvMonthDropDownVisible.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// cvFooterVisible
			// 
			this.cvFooterVisible.AccessibleDescription = ((string)(resources.GetObject("cvFooterVisible.AccessibleDescription")));
			this.cvFooterVisible.AccessibleName = ((string)(resources.GetObject("cvFooterVisible.AccessibleName")));
			this.cvFooterVisible.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cvFooterVisible.Anchor")));
			this.cvFooterVisible.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cvFooterVisible.BackgroundImage")));
			this.cvFooterVisible.Checked = true;
			this.cvFooterVisible.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cvFooterVisible.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cvFooterVisible.Dock")));
			this.cvFooterVisible.Enabled = ((bool)(resources.GetObject("cvFooterVisible.Enabled")));
			this.cvFooterVisible.Font = ((System.Drawing.Font)(resources.GetObject("cvFooterVisible.Font")));
			this.cvFooterVisible.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cvFooterVisible.ImeMode")));
			this.cvFooterVisible.Location = ((System.Drawing.Point)(resources.GetObject("cvFooterVisible.Location")));
			this.cvFooterVisible.Name = "cvFooterVisible";
			this.cvFooterVisible.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cvFooterVisible.RightToLeft")));
			this.cvFooterVisible.Size = ((System.Drawing.Size)(resources.GetObject("cvFooterVisible.Size")));
			this.cvFooterVisible.TabIndex = ((int)(resources.GetObject("cvFooterVisible.TabIndex")));
			this.cvFooterVisible.Text = resources.GetString("cvFooterVisible.Text");
			this.cvFooterVisible.Visible = ((bool)(resources.GetObject("cvFooterVisible.Visible")));
			this.cvFooterVisible.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.AccessibleDescription = ((string)(resources.GetObject("ultraLabel4.AccessibleDescription")));
			this.ultraLabel4.AccessibleName = ((string)(resources.GetObject("ultraLabel4.AccessibleName")));
			this.ultraLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel4.Anchor")));
			appearance4.TextHAlignAsString = resources.GetString("appearance4.TextHAlignAsString");
			appearance4.TextVAlignAsString = resources.GetString("appearance4.TextVAlignAsString");
			this.ultraLabel4.Appearance = appearance4;
			this.ultraLabel4.AutoSize = ((bool)(resources.GetObject("ultraLabel4.AutoSize")));
			this.ultraLabel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel4.BackgroundImage")));
			this.ultraLabel4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel4.Dock")));
			this.ultraLabel4.Enabled = ((bool)(resources.GetObject("ultraLabel4.Enabled")));
			this.ultraLabel4.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel4.Font")));
			this.ultraLabel4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel4.ImeMode")));
			this.ultraLabel4.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel4.Location")));
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel4.RightToLeft")));
			this.ultraLabel4.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel4.Size")));
			this.ultraLabel4.StyleSetName = "labelOptionsPanel";
			this.ultraLabel4.TabIndex = ((int)(resources.GetObject("ultraLabel4.TabIndex")));
			this.ultraLabel4.Text = resources.GetString("ultraLabel4.Text");
			this.ultraLabel4.Visible = ((bool)(resources.GetObject("ultraLabel4.Visible")));
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.AccessibleDescription = ((string)(resources.GetObject("ultraLabel5.AccessibleDescription")));
			this.ultraLabel5.AccessibleName = ((string)(resources.GetObject("ultraLabel5.AccessibleName")));
			this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel5.Anchor")));
			appearance5.TextHAlignAsString = resources.GetString("appearance5.TextHAlignAsString");
			appearance5.TextVAlignAsString = resources.GetString("appearance5.TextVAlignAsString");
			this.ultraLabel5.Appearance = appearance5;
			this.ultraLabel5.AutoSize = ((bool)(resources.GetObject("ultraLabel5.AutoSize")));
			this.ultraLabel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel5.BackgroundImage")));
			this.ultraLabel5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel5.Dock")));
			this.ultraLabel5.Enabled = ((bool)(resources.GetObject("ultraLabel5.Enabled")));
			this.ultraLabel5.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel5.Font")));
			this.ultraLabel5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel5.ImeMode")));
			this.ultraLabel5.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel5.Location")));
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel5.RightToLeft")));
			this.ultraLabel5.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel5.Size")));
			this.ultraLabel5.StyleSetName = "labelOptionsPanel";
			this.ultraLabel5.TabIndex = ((int)(resources.GetObject("ultraLabel5.TabIndex")));
			this.ultraLabel5.Text = resources.GetString("ultraLabel5.Text");
			this.ultraLabel5.Visible = ((bool)(resources.GetObject("ultraLabel5.Visible")));
			// 
			// cvDayNamesVisibility
			// 
			this.cvDayNamesVisibility.AccessibleDescription = ((string)(resources.GetObject("cvDayNamesVisibility.AccessibleDescription")));
			this.cvDayNamesVisibility.AccessibleName = ((string)(resources.GetObject("cvDayNamesVisibility.AccessibleName")));
			this.cvDayNamesVisibility.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cvDayNamesVisibility.Anchor")));
			this.cvDayNamesVisibility.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cvDayNamesVisibility.BackgroundImage")));
			this.cvDayNamesVisibility.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cvDayNamesVisibility.Dock")));
			this.cvDayNamesVisibility.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cvDayNamesVisibility.Enabled = ((bool)(resources.GetObject("cvDayNamesVisibility.Enabled")));
			this.cvDayNamesVisibility.Font = ((System.Drawing.Font)(resources.GetObject("cvDayNamesVisibility.Font")));
			this.cvDayNamesVisibility.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cvDayNamesVisibility.ImeMode")));
			this.cvDayNamesVisibility.Location = ((System.Drawing.Point)(resources.GetObject("cvDayNamesVisibility.Location")));
			this.cvDayNamesVisibility.Name = "cvDayNamesVisibility";
			this.cvDayNamesVisibility.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cvDayNamesVisibility.RightToLeft")));
			this.cvDayNamesVisibility.Size = ((System.Drawing.Size)(resources.GetObject("cvDayNamesVisibility.Size")));
			this.cvDayNamesVisibility.TabIndex = ((int)(resources.GetObject("cvDayNamesVisibility.TabIndex")));
			this.cvDayNamesVisibility.Text = resources.GetString("cvDayNamesVisibility.Text");
			this.cvDayNamesVisibility.Visible = ((bool)(resources.GetObject("cvDayNamesVisibility.Visible")));
			this.cvDayNamesVisibility.ValueChanged += new System.EventHandler(this.value_Changed);
			// 
			// cvDayNamesFormat
			// 
			this.cvDayNamesFormat.AccessibleDescription = ((string)(resources.GetObject("cvDayNamesFormat.AccessibleDescription")));
			this.cvDayNamesFormat.AccessibleName = ((string)(resources.GetObject("cvDayNamesFormat.AccessibleName")));
			this.cvDayNamesFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cvDayNamesFormat.Anchor")));
			this.cvDayNamesFormat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cvDayNamesFormat.BackgroundImage")));
			this.cvDayNamesFormat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cvDayNamesFormat.Dock")));
			this.cvDayNamesFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cvDayNamesFormat.Enabled = ((bool)(resources.GetObject("cvDayNamesFormat.Enabled")));
			this.cvDayNamesFormat.Font = ((System.Drawing.Font)(resources.GetObject("cvDayNamesFormat.Font")));
			this.cvDayNamesFormat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cvDayNamesFormat.ImeMode")));
			this.cvDayNamesFormat.Location = ((System.Drawing.Point)(resources.GetObject("cvDayNamesFormat.Location")));
			this.cvDayNamesFormat.Name = "cvDayNamesFormat";
			this.cvDayNamesFormat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cvDayNamesFormat.RightToLeft")));
			this.cvDayNamesFormat.Size = ((System.Drawing.Size)(resources.GetObject("cvDayNamesFormat.Size")));
			this.cvDayNamesFormat.TabIndex = ((int)(resources.GetObject("cvDayNamesFormat.TabIndex")));
			this.cvDayNamesFormat.Text = resources.GetString("cvDayNamesFormat.Text");
			this.cvDayNamesFormat.Visible = ((bool)(resources.GetObject("cvDayNamesFormat.Visible")));
			this.cvDayNamesFormat.ValueChanged += new System.EventHandler(this.value_Changed);
			// 
			// cvNavigationButtonsVisible
			// 
			this.cvNavigationButtonsVisible.AccessibleDescription = ((string)(resources.GetObject("cvNavigationButtonsVisible.AccessibleDescription")));
			this.cvNavigationButtonsVisible.AccessibleName = ((string)(resources.GetObject("cvNavigationButtonsVisible.AccessibleName")));
			this.cvNavigationButtonsVisible.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cvNavigationButtonsVisible.Anchor")));
			this.cvNavigationButtonsVisible.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cvNavigationButtonsVisible.BackgroundImage")));
			this.cvNavigationButtonsVisible.Checked = true;
			this.cvNavigationButtonsVisible.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cvNavigationButtonsVisible.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cvNavigationButtonsVisible.Dock")));
			this.cvNavigationButtonsVisible.Enabled = ((bool)(resources.GetObject("cvNavigationButtonsVisible.Enabled")));
			this.cvNavigationButtonsVisible.Font = ((System.Drawing.Font)(resources.GetObject("cvNavigationButtonsVisible.Font")));
			this.cvNavigationButtonsVisible.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cvNavigationButtonsVisible.ImeMode")));
			this.cvNavigationButtonsVisible.Location = ((System.Drawing.Point)(resources.GetObject("cvNavigationButtonsVisible.Location")));
			this.cvNavigationButtonsVisible.Name = "cvNavigationButtonsVisible";
			this.cvNavigationButtonsVisible.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cvNavigationButtonsVisible.RightToLeft")));
			this.cvNavigationButtonsVisible.Size = ((System.Drawing.Size)(resources.GetObject("cvNavigationButtonsVisible.Size")));
			this.cvNavigationButtonsVisible.TabIndex = ((int)(resources.GetObject("cvNavigationButtonsVisible.TabIndex")));
			this.cvNavigationButtonsVisible.Text = resources.GetString("cvNavigationButtonsVisible.Text");
			this.cvNavigationButtonsVisible.Visible = ((bool)(resources.GetObject("cvNavigationButtonsVisible.Visible")));
			this.cvNavigationButtonsVisible.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// cvCaptionHeaderVisible
			// 
			this.cvCaptionHeaderVisible.AccessibleDescription = ((string)(resources.GetObject("cvCaptionHeaderVisible.AccessibleDescription")));
			this.cvCaptionHeaderVisible.AccessibleName = ((string)(resources.GetObject("cvCaptionHeaderVisible.AccessibleName")));
			this.cvCaptionHeaderVisible.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cvCaptionHeaderVisible.Anchor")));
			this.cvCaptionHeaderVisible.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cvCaptionHeaderVisible.BackgroundImage")));
			this.cvCaptionHeaderVisible.Checked = true;
			this.cvCaptionHeaderVisible.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cvCaptionHeaderVisible.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cvCaptionHeaderVisible.Dock")));
			this.cvCaptionHeaderVisible.Enabled = ((bool)(resources.GetObject("cvCaptionHeaderVisible.Enabled")));
			this.cvCaptionHeaderVisible.Font = ((System.Drawing.Font)(resources.GetObject("cvCaptionHeaderVisible.Font")));
			this.cvCaptionHeaderVisible.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cvCaptionHeaderVisible.ImeMode")));
			this.cvCaptionHeaderVisible.Location = ((System.Drawing.Point)(resources.GetObject("cvCaptionHeaderVisible.Location")));
			this.cvCaptionHeaderVisible.Name = "cvCaptionHeaderVisible";
			this.cvCaptionHeaderVisible.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cvCaptionHeaderVisible.RightToLeft")));
			this.cvCaptionHeaderVisible.Size = ((System.Drawing.Size)(resources.GetObject("cvCaptionHeaderVisible.Size")));
			this.cvCaptionHeaderVisible.TabIndex = ((int)(resources.GetObject("cvCaptionHeaderVisible.TabIndex")));
			this.cvCaptionHeaderVisible.Text = resources.GetString("cvCaptionHeaderVisible.Text");
			this.cvCaptionHeaderVisible.Visible = ((bool)(resources.GetObject("cvCaptionHeaderVisible.Visible")));
			this.cvCaptionHeaderVisible.CheckedChanged += new System.EventHandler(this.value_Changed);
			// 
			// ultraExpandableGroupBox1
			// 
			this.ultraExpandableGroupBox1.AccessibleDescription = ((string)(resources.GetObject("ultraExpandableGroupBox1.AccessibleDescription")));
			this.ultraExpandableGroupBox1.AccessibleName = ((string)(resources.GetObject("ultraExpandableGroupBox1.AccessibleName")));
			this.ultraExpandableGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraExpandableGroupBox1.Anchor")));
			this.ultraExpandableGroupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraExpandableGroupBox1.BackgroundImage")));
			this.ultraExpandableGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			this.ultraExpandableGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																								   this.ultraExpandableGroupBoxPanel1});
			this.ultraExpandableGroupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraExpandableGroupBox1.Dock")));
			this.ultraExpandableGroupBox1.Enabled = ((bool)(resources.GetObject("ultraExpandableGroupBox1.Enabled")));
			this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(364, 176);
			this.ultraExpandableGroupBox1.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.CheckBox;
			this.ultraExpandableGroupBox1.Font = ((System.Drawing.Font)(resources.GetObject("ultraExpandableGroupBox1.Font")));
			this.ultraExpandableGroupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraExpandableGroupBox1.ImeMode")));
			this.ultraExpandableGroupBox1.Location = ((System.Drawing.Point)(resources.GetObject("ultraExpandableGroupBox1.Location")));
			this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
			this.ultraExpandableGroupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraExpandableGroupBox1.RightToLeft")));
			this.ultraExpandableGroupBox1.Size = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBox1.Size")));
			this.ultraExpandableGroupBox1.TabIndex = ((int)(resources.GetObject("ultraExpandableGroupBox1.TabIndex")));
			this.ultraExpandableGroupBox1.Text = resources.GetString("ultraExpandableGroupBox1.Text");
			this.ultraExpandableGroupBox1.Visible = ((bool)(resources.GetObject("ultraExpandableGroupBox1.Visible")));
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.AccessibleDescription = ((string)(resources.GetObject("ultraExpandableGroupBoxPanel1.AccessibleDescription")));
			this.ultraExpandableGroupBoxPanel1.AccessibleName = ((string)(resources.GetObject("ultraExpandableGroupBoxPanel1.AccessibleName")));
			this.ultraExpandableGroupBoxPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraExpandableGroupBoxPanel1.Anchor")));
			this.ultraExpandableGroupBoxPanel1.AutoScroll = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScroll")));
			this.ultraExpandableGroupBoxPanel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScrollMargin")));
			this.ultraExpandableGroupBoxPanel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.AutoScrollMinSize")));
			this.ultraExpandableGroupBoxPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ultraExpandableGroupBoxPanel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																										this.scheduleTabs});
			this.ultraExpandableGroupBoxPanel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraExpandableGroupBoxPanel1.Dock")));
			this.ultraExpandableGroupBoxPanel1.Enabled = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.Enabled")));
			this.ultraExpandableGroupBoxPanel1.Font = ((System.Drawing.Font)(resources.GetObject("ultraExpandableGroupBoxPanel1.Font")));
			this.ultraExpandableGroupBoxPanel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraExpandableGroupBoxPanel1.ImeMode")));
			this.ultraExpandableGroupBoxPanel1.Location = ((System.Drawing.Point)(resources.GetObject("ultraExpandableGroupBoxPanel1.Location")));
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			this.ultraExpandableGroupBoxPanel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraExpandableGroupBoxPanel1.RightToLeft")));
			this.ultraExpandableGroupBoxPanel1.Size = ((System.Drawing.Size)(resources.GetObject("ultraExpandableGroupBoxPanel1.Size")));
			this.ultraExpandableGroupBoxPanel1.TabIndex = ((int)(resources.GetObject("ultraExpandableGroupBoxPanel1.TabIndex")));
			this.ultraExpandableGroupBoxPanel1.Text = resources.GetString("ultraExpandableGroupBoxPanel1.Text");
			this.ultraExpandableGroupBoxPanel1.Visible = ((bool)(resources.GetObject("ultraExpandableGroupBoxPanel1.Visible")));
			// 
			// scheduleTabs
			// 
			this.scheduleTabs.AccessibleDescription = ((string)(resources.GetObject("scheduleTabs.AccessibleDescription")));
			this.scheduleTabs.AccessibleName = ((string)(resources.GetObject("scheduleTabs.AccessibleName")));
			this.scheduleTabs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scheduleTabs.Anchor")));
			this.scheduleTabs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scheduleTabs.BackgroundImage")));
			this.scheduleTabs.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.ultraTabSharedControlsPage1,
																						this.ultraTabPageControl1,
																						this.ultraTabPageControl2,
																						this.ultraTabPageControl3,
																						this.ultraTabPageControl4});
			this.scheduleTabs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scheduleTabs.Dock")));
			this.scheduleTabs.Enabled = ((bool)(resources.GetObject("scheduleTabs.Enabled")));
			this.scheduleTabs.Font = ((System.Drawing.Font)(resources.GetObject("scheduleTabs.Font")));
			this.scheduleTabs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scheduleTabs.ImeMode")));
			this.scheduleTabs.Location = ((System.Drawing.Point)(resources.GetObject("scheduleTabs.Location")));
			this.scheduleTabs.Name = "scheduleTabs";
			this.scheduleTabs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scheduleTabs.RightToLeft")));
			this.scheduleTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.scheduleTabs.Size = ((System.Drawing.Size)(resources.GetObject("scheduleTabs.Size")));
			this.scheduleTabs.TabIndex = ((int)(resources.GetObject("scheduleTabs.TabIndex")));
			ultraTab1.Key = "mv";
			ultraTab1.TabPage = this.ultraTabPageControl2;
			ultraTab1.Text = resources.GetString("ultraTab1.Text");
			ultraTab1.ToolTipText = resources.GetString("ultraTab1.ToolTipText");
			ultraTab2.Key = "wv";
			ultraTab2.TabPage = this.ultraTabPageControl1;
			ultraTab2.Text = resources.GetString("ultraTab2.Text");
			ultraTab2.ToolTipText = resources.GetString("ultraTab2.ToolTipText");
			ultraTab3.Key = "dv";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = resources.GetString("ultraTab3.Text");
			ultraTab3.ToolTipText = resources.GetString("ultraTab3.ToolTipText");
			ultraTab4.Key = "cv";
			ultraTab4.TabPage = this.ultraTabPageControl4;
			ultraTab4.Text = resources.GetString("ultraTab4.Text");
			ultraTab4.ToolTipText = resources.GetString("ultraTab4.ToolTipText");
			this.scheduleTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																								   ultraTab1,
																								   ultraTab2,
																								   ultraTab3,
																								   ultraTab4});
			this.scheduleTabs.Visible = ((bool)(resources.GetObject("scheduleTabs.Visible")));
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.AccessibleDescription = ((string)(resources.GetObject("ultraTabSharedControlsPage1.AccessibleDescription")));
			this.ultraTabSharedControlsPage1.AccessibleName = ((string)(resources.GetObject("ultraTabSharedControlsPage1.AccessibleName")));
			this.ultraTabSharedControlsPage1.AutoScroll = ((bool)(resources.GetObject("ultraTabSharedControlsPage1.AutoScroll")));
			this.ultraTabSharedControlsPage1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMargin")));
			this.ultraTabSharedControlsPage1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.AutoScrollMinSize")));
			this.ultraTabSharedControlsPage1.Font = ((System.Drawing.Font)(resources.GetObject("ultraTabSharedControlsPage1.Font")));
			this.ultraTabSharedControlsPage1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraTabSharedControlsPage1.ImeMode")));
			this.ultraTabSharedControlsPage1.Location = ((System.Drawing.Point)(resources.GetObject("ultraTabSharedControlsPage1.Location")));
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraTabSharedControlsPage1.RightToLeft")));
			this.ultraTabSharedControlsPage1.Size = ((System.Drawing.Size)(resources.GetObject("ultraTabSharedControlsPage1.Size")));
			// 
			// ScheduleCanvasOptions
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		   this.ultraExpandableGroupBox1});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ScheduleCanvasOptions";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.visibleDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeSlotLabelType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeSlotInterval)).EndInit();
			this.ultraTabPageControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cvDayNamesVisibility)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cvDayNamesFormat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scheduleTabs)).EndInit();
			this.scheduleTabs.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Properties

		#region WebDateChooser

		/// <summary>
		/// The boolean properties have getters only and read the check box at call time, so nothing
		/// is cached and a caller always sees the current UI state.
		/// </summary>
		public bool WeekViewCaptionHeaderVisible
		{ get { return this.wvCaptionHeaderVisible.Checked; } }

		public bool WeekViewNavigationButtonsVisible
		{ get { return this.wvNavigationButtonsVisible.Checked; } }

		public bool MonthViewCaptionHeaderVisible
		{ get { return this.mvCaptionHeaderVisible.Checked; } }

		public bool MonthViewNavigationButtonsVisible
		{ get { return this.mvNavigationButtonsVisible.Checked; } }

		public bool MonthViewWeekNumbersVisible
		{ get { return this.weekNumbersVisible.Checked; } }

		public bool MonthViewCompressedWeekends
		{ get { return this.compressedWeekends.Checked; } }

		public bool DayViewCaptionHeaderVisible
		{ get { return this.dvCaptionHeaderVisible.Checked; } }

		public bool DayViewNavigationButtonsVisible
		{ get { return this.dvNavigationButtonsVisible.Checked; } }

		public bool DayViewTimeSlotLabelAreaVisible
		{ get { return this.timeSlotLabelAreaVisible.Checked; } }

		/// <summary>
		/// The numeric editor is limited to 1..14 and starts at 1 in InitializeComponent; the
		/// getter casts its Value to int.
		/// </summary>
		public int DayViewVisibleDays
		{ 
			get {return (int)this.visibleDays.Value; }
			set { this.visibleDays.Value = value; }
		}

		/// <summary>
		/// The getter parses the combo text case-insensitively, and the setter writes the member
		/// name, so the value round-trips. For example, setting ThirtyMinutes stores
		/// "ThirtyMinutes", which parses back to ThirtyMinutes. Text that is not a member name
		/// makes Enum.Parse throw an ArgumentException.
		/// </summary>
		public TimeSlotInterval DayViewTimeSlotInterval
		{
			get
			{
				return (TimeSlotInterval) Enum.Parse(typeof(TimeSlotInterval),
					this.timeSlotInterval.Text, true);
			}
			set { this.timeSlotInterval.Text = value.ToString(); }
		}

		/// <summary>
		/// Works like DayViewTimeSlotInterval, round-tripping through the member name held in the
		/// combo text; the constructor's default is "Default".
		/// </summary>
		public TimeSlotLabelType DayViewTimeSlotLabelType
		{
			get
			{
				return (TimeSlotLabelType) Enum.Parse(typeof(TimeSlotLabelType),
					this.timeSlotLabelType.Text, true);
			}
			set { this.timeSlotLabelType.Text = value.ToString(); }
		}

		public bool CalendarViewCaptionHeaderVisible
		{ get { return this.cvCaptionHeaderVisible.Checked; } }

		public bool CalendarViewNavigationButtonsVisible
		{ get { return this.cvNavigationButtonsVisible.Checked; } }

		public bool CalendarViewFooterVisible
		{ get { return this.cvFooterVisible.Checked; } }

		public bool CalendarViewMonthDropDownVisible
		{ get { return this.cvMonthDropDownVisible.Checked; } }

		public bool CalendarViewYearDropDownVisible
		{ get { return this.cvYearDropDownVisible.Checked; } }

		/// <summary>
		/// Read-only, unlike the day-view enum properties; the value comes from parsing the combo
		/// text, which the constructor sets to "Short".
		/// </summary>
		public DayNameFormat CalendarViewDayNameFormat
		{ 
			get
			{
				return (DayNameFormat) Enum.Parse(typeof(DayNameFormat),
					this.cvDayNamesFormat.Text, true);
			}
		}

		/// <summary>
		/// Read-only; parses the visibility combo text, which the constructor defaults to
		/// "AllDays".
		/// </summary>
		public DayNamesVisibility CalendarViewDayNamesVisibility
		{ 
			get
			{
				return (DayNamesVisibility) Enum.Parse(typeof(DayNamesVisibility),
					this.cvDayNamesVisibility.Text, true);
			}
		}

		/// <summary>
		/// Explicit add and remove accessors store subscribers in the private ValueChangedHandler
		/// delegate rather than in a field-like event.
		/// </summary>
		public event EventHandler ValueChanged
		{
			add { ValueChangedHandler += value; }
			remove { ValueChangedHandler -= value; }
		}

		/// <summary>
		/// Protected and virtual so a derived control can intercept changes; it passes this control
		/// as sender and EventArgs.Empty, so subscribers learn only that some option changed.
		/// </summary>
		protected virtual void OnValueChanged() 
		{
			if ( ValueChangedHandler != null )
				ValueChangedHandler(this, EventArgs.Empty);
		}
		#endregion

		#endregion // Properties

		#region Event Handlers

		/// <summary>
		/// Shared handler wired in InitializeComponent to CheckedChanged on every check box and to
		/// ValueChanged on the numeric and combo editors. The sender is not passed on, so listeners
		/// must re-read the properties to find the new settings.
		/// </summary>
		private void value_Changed(object sender, System.EventArgs e)
		{
			this.OnValueChanged();
		}

		#endregion // Event Handlers
    }
}
