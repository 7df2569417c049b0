// The editors canvas's controls, for the preview script.
AppStylist_RegisterControl("WebTextEdit", "igte_", "WebTextEdit", "Edit");
AppStylist_RegisterControl("WebCurrencyEdit", "igte_", "WebTextEdit", "Edit");
AppStylist_RegisterControl("WebDateTimeEdit", "igte_", "WebTextEdit", "Edit");
AppStylist_RegisterControl("WebMaskEdit", "igte_", "WebTextEdit", "Edit");
AppStylist_RegisterControl("WebPercentEdit", "igte_", "WebTextEdit", "Edit");
AppStylist_RegisterControl("WebNumericEdit", "igte_", "WebTextEdit", "EditDisabled");
AppStylist_RegisterControl("WebSpellCheckerDialog", "igsc_", "WebSpellCheckerDialog", "ControlFrame");
