// The toolbar canvas's controls, for the preview script.
AppStylist_RegisterControl("UltraWebToolbar1", "igtbar_", "UltraWebToolbar", "Control");
