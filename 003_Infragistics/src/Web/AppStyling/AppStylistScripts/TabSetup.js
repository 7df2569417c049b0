// The tab canvas's controls, for the preview script.
AppStylist_RegisterControl("UltraWebTab_Top", "igtab_", "UltraWebTab", "Control");
AppStylist_RegisterControl("UltraWebTab_Bottom", "igtab_", "UltraWebTab", "Control");
AppStylist_RegisterControl("UltraWebTab_Left", "igtab_", "UltraWebTab", "Control");
AppStylist_RegisterControl("UltraWebTab_Right", "igtab_", "UltraWebTab", "Control");
