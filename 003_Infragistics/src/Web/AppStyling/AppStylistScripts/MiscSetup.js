// The misc canvas's controls, for the preview script.
AppStylist_RegisterControl("WebPanel", "igwpnl_", "WebPanel", "Control");
AppStylist_RegisterControl("WebGroupBox", "igwpnl_", "WebGroupBox", "GroupBox");
