#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Web;
using Infragistics.Shared;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Web.AppStylistSupport;

#endregion //Using Directives

namespace Infragistics.Web.AppStyling
{
    /// <summary>
    /// Summary description for ScheduleWebCanvas.
    /// </summary>
    public class ScheduleWebCanvas : Infragistics.Web.AppStyling.WebCanvasBase
    {
        #region Private Members

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Holds the same object as OptionsControl, typed as ScheduleCanvasOptions so its settings
        /// can be read directly.
        /// </summary>
        private ScheduleCanvasOptions canvasOptions;

        /// <summary>
        /// Each control's role info is kept here so the page builder can check whether that control
        /// is enabled before adding it.
        /// </summary>
        private ComponentRoleInfo monthViewCRI;
        private ComponentRoleInfo weekViewCRI;
        private ComponentRoleInfo dayViewCRI;
        private ComponentRoleInfo calendarViewCRI;
        private ComponentRoleInfo calendarCRI;
        private ComponentRoleInfo dateChooserCRI;

        #endregion //Private Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleWebCanvas"/> class.
        /// </summary>
        /// <param name="appStylistSupport"></param>
        /// <param name="debug"></param>
        /// <returns></returns>
        public ScheduleWebCanvas(AppStylistSupport appStylistSupport, bool debug) : base(appStylistSupport, debug)
        {
            // Set up tabs
            this.ultraTabControl1.Tabs.Clear();
            this.ultraTabControl1.Tabs.Add("All", SR.GetString( "ScheduleWebCanvas_All_Tab"));
            this.ultraTabControl1.Tabs.Add("MonthView", "MonthView");
            this.ultraTabControl1.Tabs.Add("WeekView", "WeekView");
            this.ultraTabControl1.Tabs.Add("CalendarView", "CalendarView");
            this.ultraTabControl1.Tabs.Add("DayView", "DayView");
            this.ultraTabControl1.Tabs.Add("WebDateChooser", "WebDateChooser");
            this.ultraTabControl1.Tabs.Add("WebCalendar", "WebCalendar");

            // Initialize the selected tab.
            this.ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];
            // The handler is attached after the first tab is selected, so that initial selection
            // does not refresh the browser before InitializeComponent and the component
            // registration have run.
            ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.SelectedTab_Changed);

            // Required for Windows.Forms Class Composition Designer support
            InitializeComponent();

            // Set the category 
            this.Category = "Schedule";

            //Create and add mappings for all of the components found on the webcanvas 
            this.RegisterViewControls();
            // The registration order fixes the order of ComponentRoles: the four views first, then
            // the date chooser, then the calendar.
            this.RegisterWebDateChooser();
            this.RegisterWebCalendar();

            // This script runs after the page's other scripts have been loaded.
            this.PostScriptFile = "ScheduleSetup.js";

            // Keep a local reference to the canvas options, so we don't have to cast that often
            this.canvasOptions = new ScheduleCanvasOptions();
            // Set the options controls
            this.OptionsControl = canvasOptions;
            // Any change in the options panel goes through this handler. The options are read
            // again whenever the controls are rebuilt.
            canvasOptions.ValueChanged += new System.EventHandler(this.CanvasOptionsValue_Changed);
            this.HelpKeyWord = "WebAppStylist_Schedule.html";
        }

        #endregion //Constructor

        #region RegisterComponents

        #region RegisterViewControls

        private void RegisterViewControls()
        {
            // Add Images to be replaced and category that they're in.
            ArrayList commonImages = new ArrayList();
            // The navigation and appointment images below are shared by all four view roles,
            // because the same list is passed for each one.
            commonImages.Add(this.RegisterImages(SR.GetString("WSC_Next"), "ig_sched_next.gif", SR.GetString("WSC_Navigation")));
            commonImages.Add(this.RegisterImages(SR.GetString("WSC_Previous"), "ig_sched_prev.gif", SR.GetString("WSC_Navigation")));
            commonImages.Add(this.RegisterImages(SR.GetString("WSC_Recurrence"), "ig_sched_recurrence.gif", SR.GetString("WSC_Appointment")));
            commonImages.Add(this.RegisterImages(SR.GetString("WSC_Reminder"), "ig_sched_reminder.gif", SR.GetString("WSC_Appointment")));
            commonImages.Add(this.RegisterImages(SR.GetString("WSC_Variance"), "ig_sched_variance.gif", SR.GetString("WSC_Appointment")));

            // Add all of the common images associated with monthview
            monthViewCRI = GetComponentRoleInfo(StyleInfoNames.WebMonthView, typeof(Infragistics.WebUI.WebSchedule.WebMonthView), "Schedule_MonthView", commonImages);
            // Add all of the common images associated with WeekView
            weekViewCRI = GetComponentRoleInfo(StyleInfoNames.WebWeekView, typeof(Infragistics.WebUI.WebSchedule.WebWeekView), "Schedule_WeekView", commonImages);
            // Add all of the common images associated with CalendarView
            calendarViewCRI = GetComponentRoleInfo(StyleInfoNames.WebCalendarView, typeof(Infragistics.WebUI.WebSchedule.WebCalendarView), "Schedule_CalendarView", commonImages);
            // Add all of the common images associated with DayView
            dayViewCRI = GetComponentRoleInfo(StyleInfoNames.WebDayView, typeof(Infragistics.WebUI.WebSchedule.WebDayView), "Schedule_DayView", commonImages);

            // Add the common ComponentRoles that associated with Month views and Week views and are shared
            ComponentRoles.Add(monthViewCRI);
            ComponentRoles.Add(weekViewCRI);
            ComponentRoles.Add(calendarViewCRI);
            ComponentRoles.Add(dayViewCRI);
        }

        #endregion //RegisterViewControls

        #region RegisterWebCalendar

        private void RegisterWebCalendar()
        {
            // Add Images to be replaced and category that they're in.
            ArrayList commonImages = new ArrayList();
            // The calendar has its own next and previous images, separate from the ones the
            // schedule views use.
            commonImages.Add(this.RegisterImages(SR.GetString("WSC_Next"), "ig_cal_next.gif", SR.GetString("WSC_Navigation")));
            commonImages.Add(this.RegisterImages(SR.GetString("WSC_Previous"), "ig_cal_prev.gif", SR.GetString("WSC_Navigation")));

            // Add all of the common images associated with WebCalendar
            calendarCRI = GetComponentRoleInfo(StyleInfoNames.WebCalendar, typeof(Infragistics.WebUI.WebSchedule.WebCalendar), "Schedule_WebCalendar", commonImages);

            // Add the ComponentRole for the WebCalendar
            ComponentRoles.Add(calendarCRI);
        }

        #endregion //RegisterWebCalendar

        #region RegisterWebDateChooser

        private void RegisterWebDateChooser()
        {
            // Add Images to be replaced and category that they're in.
            ArrayList commonImages = new ArrayList();
            // The date chooser's drop-down arrow has one image for the normal state and one for
            // the pressed state.
            commonImages.Add(this.RegisterImages(SR.GetString("WSC_Arrow"), "igsch_xpblueup.gif", SR.GetString("WSC_DropDown")));
            commonImages.Add(this.RegisterImages(SR.GetString("WSC_ArrowPressed"), "igsch_xpbluedn.gif", SR.GetString("WSC_DropDown")));

            // Add all of the common images associated with WebDateChooser
            dateChooserCRI = GetComponentRoleInfo(StyleInfoNames.WebDateChooser, typeof(Infragistics.WebUI.WebSchedule.WebDateChooser), "Schedule_WebDateChooser", commonImages);

            // Add the ComponentRole for the WebDateChooser
            ComponentRoles.Add(dateChooserCRI);
        }

        #endregion //RegisterWebDateChooser

        #endregion //RegisterComponents

        #region Create Web Controls

        #region CreateWSI

        /// <summary>
        /// Builds the schedule data source used by the preview. It holds one timed appointment and
        /// one all-day appointment and registers the schedule info script.
        /// </summary>
        private WebScheduleInfo CreateWSI()
        {
            WebScheduleInfo wsi = new WebScheduleInfo();
            wsi.ID="WebScheduleInfo";
            // Do the script paths so we don't get a script error
            wsi.JavaScriptFileName = "file:\\\\\\";
            wsi.JavaScriptFileNameCommon = "file:\\\\\\";
            wsi.JavaScriptFileNameDialog = "file:\\\\\\";

            // The appointment is tied to the schedule info when it is created, but it appears in
            // the views only once it is added to Activities.
            Appointment normalAppointment = new Appointment(wsi);
            // The active day is kept in step with the client through a hash change.
            wsi.ActiveDayClientSynchronization = ActiveDayClientSynchronization.OnHashChanged;

            // The sample day is the schedule's active day converted from UTC into the schedule's
            // time zone, then moved to 08:00, so the normal appointment always starts at 8 in the
            // morning of the day the views open on.
            SmartDate startDate = wsi.ConvertUtcToTimeZoneTime(wsi.ActiveDayUtc);
            startDate.Hour = 8;
            startDate.Minute = 0;
            normalAppointment.StartDateTime = startDate;
            normalAppointment.Subject = "Normal Appointment";
            normalAppointment.Location = "Here";
            wsi.Activities.Add(normalAppointment);

            Appointment allDayAppointment = new Appointment(wsi);
            // The all-day event runs from two days before to two days after the normal
            // appointment's start. For example, with an active day of the 10th it spans the 8th
            // through the 12th, so it crosses into neighbouring days in the week, month and day
            // views.
            allDayAppointment.StartDateTime = startDate.AddDays(-2);
            allDayAppointment.EndDateTime = startDate.AddDays(2);
            allDayAppointment.DataKey = "1";
            allDayAppointment.AllDayEvent = true;
            allDayAppointment.Subject = "All Day Appointment";
            allDayAppointment.Location = "There";
            wsi.Activities.Add(allDayAppointment);


            // This script is needed whenever a schedule view is shown, because every view depends
            // on the schedule info.
            this.ScriptFiles.Add("ig_webscheduleinfo.js");

            return wsi;
        }

        #endregion //CreateWSI

        #region CreateMonthView

        /// <summary>
        /// Builds the month view preview. Styling is applied first, and the settings from the
        /// options panel are applied after it.
        /// </summary>
        private WebMonthView CreateMonthView(WebScheduleInfo wsi)
        {

            this.ScriptFiles.Add("ig_webmonthview.js");
            WebMonthView mv = new WebMonthView();

            mv.ID = "WebMonthView";
            mv.WebScheduleInfo = wsi;

            // Do the script paths so we don't get a script error
            mv.JavaScriptFileName = "file:\\\\\\";
            mv.JavaScriptFileNameCommon = "file:\\\\\\";

            //Set the AppStyles at the end of the processing. All override should have been 
            //set prior to this function. It is called after the webcontrols have been created
            this.SetupAppStylingProperties(mv);

            // Turns off the automatic activity dialog, so clicking an activity in the preview does
            // not try to open a dialog.
            mv.EnableAutoActivityDialog = false;

            // Month View
            mv.CaptionHeaderVisible = canvasOptions.MonthViewCaptionHeaderVisible;
            mv.NavigationButtonsVisible = canvasOptions.MonthViewNavigationButtonsVisible;
            mv.WeekNumbersVisible = canvasOptions.MonthViewWeekNumbersVisible;
            // When the compressed option is set, weekend days are compressed. Otherwise they are
            // shown the same way as weekdays.
            mv.WeekendDisplayFormat = canvasOptions.MonthViewCompressedWeekends ? WeekendDisplayFormat.Compressed : WeekendDisplayFormat.Normal;

            return mv;
        }

        #endregion //CreateMonthView

        #region CreateWeekView

        /// <summary>
        /// Builds the week view preview, with its caption and navigation buttons set from the
        /// options panel.
        /// </summary>
        private WebWeekView CreateWeekView(WebScheduleInfo wsi)
        {

            this.ScriptFiles.Add("ig_webweekview.js");
            WebWeekView mv = new WebWeekView();

            mv.ID = "WebWeekView";
            mv.WebScheduleInfo = wsi;

            // Do the script paths so we don't get a script error
            mv.JavaScriptFileName = "file:\\\\\\";
            mv.JavaScriptFileNameCommon = "file:\\\\\\";

            //Set the AppStyles at the end of the processing. All override should have been 
            //set prior to this function. It is called after the webcontrols have been created
            this.SetupAppStylingProperties(mv);

            mv.EnableAutoActivityDialog = false;

            //Week View
            mv.CaptionHeaderVisible = canvasOptions.WeekViewCaptionHeaderVisible;
            mv.NavigationButtonsVisible = canvasOptions.WeekViewNavigationButtonsVisible;

            return mv;
        }

        #endregion //CreateWeekView

        #region CreateDayView

        /// <summary>
        /// Builds the day view preview. Its size is fixed, and its time slot and label settings
        /// come from the options panel.
        /// </summary>
        private WebDayView CreateDayView(WebScheduleInfo wsi)
        {
            this.ScriptFiles.Add("ig_webdayview.js");
            WebDayView mv = new WebDayView();

            mv.ID = "WebDayView";
            mv.WebScheduleInfo = wsi;

            // Do the script paths so we don't get a script error
            mv.JavaScriptFileName = "file:\\\\\\";
            mv.JavaScriptFileNameCommon = "file:\\\\\\";

            //Set the AppStyles at the end of the processing. All override should have been 
            //set prior to this function. It is called after the webcontrols have been created
            this.SetupAppStylingProperties(mv);

            // A fixed 500 by 600 pixel size keeps the day view's time slots within a predictable
            // area of the preview.
            mv.Width = System.Web.UI.WebControls.Unit.Pixel(500);

            mv.Height = System.Web.UI.WebControls.Unit.Pixel(600);

            mv.EnableAutoActivityDialog = false;

            // Day View
            mv.CaptionHeaderVisible = canvasOptions.DayViewCaptionHeaderVisible;
            mv.NavigationButtonsVisible = canvasOptions.DayViewNavigationButtonsVisible;
            mv.TimeSlotInterval = canvasOptions.DayViewTimeSlotInterval;
            mv.TimeSlotLabelAreaVisible = canvasOptions.DayViewTimeSlotLabelAreaVisible;
            mv.TimeSlotLabelType = canvasOptions.DayViewTimeSlotLabelType;
            mv.VisibleDays = canvasOptions.DayViewVisibleDays;


            return mv;
        }

        #endregion //CreateDayView

        #region CreateCalendarView

        /// <summary>
        /// Builds the calendar view preview. The visibility of its day names, footer and month and
        /// year drop-downs is taken from the options panel.
        /// </summary>
        private WebCalendarView CreateCalendarView(WebScheduleInfo wsi)
        {

            this.ScriptFiles.Add("ig_webcalendarview.js");
            WebCalendarView cv = new WebCalendarView();

            cv.ID = "WebCalendarView";
            cv.WebScheduleInfo = wsi;

            // Do the script paths so we don't get a script error
            cv.JavaScriptFileName = "file:\\\\\\";
            cv.JavaScriptFileNameCommon = "file:\\\\\\";

            //Set the AppStyles at the end of the processing. All override should have been 
            //set prior to this function. It is called after the webcontrols have been created
            this.SetupAppStylingProperties(cv);

            cv.EnableAutoActivityDialog = false;

            // Calendar View
			cv.CaptionHeaderVisible = canvasOptions.CalendarViewCaptionHeaderVisible;
            cv.NavigationButtonsVisible = canvasOptions.CalendarViewNavigationButtonsVisible;
            cv.DayNameFormat = canvasOptions.CalendarViewDayNameFormat;
            cv.DayNamesVisibility = canvasOptions.CalendarViewDayNamesVisibility;
            cv.FooterVisible = canvasOptions.CalendarViewFooterVisible;
            cv.MonthDropDownVisible = canvasOptions.CalendarViewMonthDropDownVisible;
            cv.YearDropDownVisible = canvasOptions.CalendarViewYearDropDownVisible;


            return cv;
        }

        #endregion //CreateCalendarView

        #region CreateWebDateChooser

        /// <summary>
        /// The date chooser needs both the drop-down script and the calendar script, since it opens
        /// a calendar in a drop-down.
        /// </summary>
        private WebDateChooser CreateWebDateChooser()
        {
           
            this.ScriptFiles.Add("ig_webdropdown.js");
            this.ScriptFiles.Add("ig_calendar.js");
            WebDateChooser wdc = new WebDateChooser();
            wdc.ID = "WebDateChooser";

            // Do the script paths so we don't get a script error
            wdc.JavaScriptFileName = "file:\\\\\\";
            wdc.JavaScriptFileNameCommon = "file:\\\\\\";
            wdc.CalendarJavaScriptFileName = "file:\\\\\\";

            //Set the AppStyles at the end of the processing. All override should have been 
            //set prior to this function. It is called after the webcontrols have been created
            this.SetupAppStylingProperties(wdc);

            return wdc;
        }

        #endregion //CreateWebDateChooser

        #region CreateWebCalendar

        /// <summary>
        /// Builds a standalone calendar preview, which is styled but has no options applied.
        /// </summary>
        private WebCalendar CreateWebCalendar()
        {

            this.ScriptFiles.Add("ig_calendar.js");
            WebCalendar wc = new WebCalendar();
            wc.ID = "WebCalendar";

            // Do the script paths so we don't get a script error
            wc.JavaScriptFileName = "file:\\\\\\";
            wc.JavaScriptFileNameCommon = "file:\\\\\\";

            //Set the AppStyles at the end of the processing. All override should have been 
            //set prior to this function. It is called after the webcontrols have been created
            this.SetupAppStylingProperties(wc);

            return wc;
        }

        #endregion //CreateWebCalendar

        #endregion //CreateWebControls

        #region AddWebControlsToForm

        /// <summary>
        /// Adds the controls for the selected tab to the preview form.
        /// </summary>
        protected override void AddWebControlsToForm(System.Web.UI.HtmlControls.HtmlForm form)
        {
            // The base class adds its content to the form before any schedule controls, so these
            // controls come after it on the page.
            base.AddWebControlsToForm(form);

            string tab;
            // With no tab selected the form gets no schedule controls at all.
            if (this.ultraTabControl1.SelectedTab != null)
            {
                tab = this.ultraTabControl1.SelectedTab.Key;
                // The date chooser and calendar do not take a WebScheduleInfo, so one is created
                // only for the view tabs. All the views on a page share this single instance and
                // so show the same sample appointments.
                if (tab != "WebDateChooser" && tab != "WebCalendar")
                {
                    WebScheduleInfo wsi = this.CreateWSI();

                    // Add the Web Schedule Info for all Schedule control
                    form.Controls.Add(wsi);

                    // Views are added in this order: week, month, day, calendar. Each enabled view
                    // is followed by a 20 pixel spacer, and a view whose component role is
                    // disabled adds nothing, not even its spacer.
                    if (tab == "All" || tab == "WeekView")
                    {
                        if (this.weekViewCRI.Enabled == true)
                        {
                            form.Controls.Add(this.CreateWeekView(wsi));
                            form.Controls.Add(new System.Web.UI.LiteralControl("<div style='height:20px'>&nbsp;</div>"));
                        }
                    }
                    if (tab == "All" || tab == "MonthView")
                    {
                        if (this.monthViewCRI.Enabled == true)
                        {
                            form.Controls.Add(this.CreateMonthView(wsi));
                            form.Controls.Add(new System.Web.UI.LiteralControl("<div style='height:20px'>&nbsp;</div>"));
                        }
                    }
                    if (tab == "All" || tab == "DayView")
                    {
                        if (this.dayViewCRI.Enabled == true)
                        {
                            form.Controls.Add(this.CreateDayView(wsi));
                            form.Controls.Add(new System.Web.UI.LiteralControl("<div style='height:20px'>&nbsp;</div>"));
                        }
                    }
                    if ((tab == "All" || tab == "CalendarView") && this.calendarViewCRI.Enabled == true)
                    {
                        form.Controls.Add(this.CreateCalendarView(wsi));
                        form.Controls.Add(new System.Web.UI.LiteralControl("<div style='height:20px'>&nbsp;</div>"));
                    }
                }
                else
                {
                    // Only one of these two controls is ever shown, and only the one whose tab is
                    // selected and whose component role is enabled.
                    if (tab == "WebDateChooser" && this.dateChooserCRI.Enabled == true)
                    {
                        form.Controls.Add(this.CreateWebDateChooser());
                    }
                    else if (tab == "WebCalendar" && this.calendarCRI.Enabled == true)
                    {
                        form.Controls.Add(this.CreateWebCalendar());
                    }
                }
            }
        }

        #endregion //AddWebControlsToForm

        #region RefreshStyleSheets

        /// <summary>
        /// Refreshes the preview after a style change. Depending on the tab, this either reloads
        /// the whole page or swaps only the style sheets.
        /// </summary>
        public override void RefreshStyleSheets()
        {
            string key = this.ultraTabControl1.SelectedTab.Key;
            // The WeekView, WebCalendar, and CalendarView all seems to have 
            // more problems than most other controls with Ultra Names.
            // This is most likely due to the display of multiple controls themselves.
            // In order to fix this, we'll force the browser control to 
            // refresh completely if we're on a tab with one of those controls.
            if (key == "WeekView" || key == "WebCalendar" || key == "CalendarView")
            {
                this.RefreshBrowser();
            }
            else
            {
                this.browserControl.RefreshStyleSheets(true);
            }
        }

        #endregion //RefreshStyleSheets

        #region SelectTab

        public override void SelectTab(string key)
        {
            // We need to be able to select tabs inside of canvases.
            // The individual view tabs are not selected while the "All" tab shows them.
            if (this.ultraTabControl1.Tabs.IndexOf(key) > -1)
            {
                // While "All" is selected, a request for a single view tab is ignored, because
                // that view is already shown on the "All" tab. The date chooser and calendar tabs
                // can still be selected from "All".
                if (this.ultraTabControl1.SelectedTab.Key == "All")
                {
                    if (key == "MonthView" || key == "WeekView" || key == "CalendarView" || key == "DayView")
                    {
                        return;
                    }
                }
                this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[key];
            }
        }

        #endregion //SelectTab

        #region Event Handlers

        #region SelectedTab_Changed

        /// <summary>
        /// Rebuilds the preview for the newly selected tab.
        /// </summary>
        private void SelectedTab_Changed(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // The script list is rebuilt on every tab change. Only the shared script stays, and
            // each Create method adds its own files while the page is built, so the list matches
            // the controls on the new tab.
            this.ScriptFiles.Clear();
            this.ScriptFiles.Add("ig_shared.js");
            // Refresh.
            this.RefreshBrowser();
        }

        #endregion //SelectedTab_Changed

        #endregion // Event Handlers

        #region Dispose

        // **********************************************************************
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // The components container exists only after InitializeComponent has run, so it is
            // disposed only when it is present and only during an explicit dispose.
            if( disposing && this.components != null )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }


        #endregion

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            // Set up default size for the user canvas.

            this.Size = new System.Drawing.Size(300, 300);

            this.Text = "ScheduleWebCanvas";
        }

        #endregion
    }
}
