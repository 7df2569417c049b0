// The menu canvas's controls, for the preview script.
AppStylist_RegisterControl("WebMenu", "igmnu_", "UltraWebMenu", "Control");
