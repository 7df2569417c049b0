// The tree canvas's controls, for the preview script.
AppStylist_RegisterControl("WebTree", "igtree_", "UltraWebTree", "Control");
