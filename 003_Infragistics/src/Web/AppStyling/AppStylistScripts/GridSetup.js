// The grid canvas's controls, for the preview script.
AppStylist_RegisterControl("UltraWebGrid", "igg_", "UltraWebGrid", "Control");
AppStylist_RegisterControl("WebCombo", "igcmbo_", "WebCombo", "Control");
AppStylist_RegisterControl("WebNavBar1", "ignb_", "WebNavBar", "Control");
