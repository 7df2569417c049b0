// The schedule canvas's controls, for the preview script.
AppStylist_RegisterControl("WebWeekView", "igwv_", "WebWeekView", "Control");
AppStylist_RegisterControl("WebCalendarView", "igcv_", "WebCalendarView", "Control");
AppStylist_RegisterControl("WebDayView", "igdv_", "WebDayView", "Control");
AppStylist_RegisterControl("WebMonthView", "igmv_", "WebMonthView", "Control");
AppStylist_RegisterControl("WebDateChooser", "igdc_", "WebDateChooser", "Control");
AppStylist_RegisterControl("WebCalendar", "igcal_", "WebCalendar", "Control");
