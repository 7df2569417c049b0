// The list bar canvas's controls, for the preview script.
AppStylist_RegisterControl("WebListBar", "iglbar_", "UltraWebListbar", "Control");
AppStylist_RegisterControl("ExplorerBar", "iglbar_", "UltraWebListbar", "Control");
