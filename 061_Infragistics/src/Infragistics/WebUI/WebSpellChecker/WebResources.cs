using System.Web.UI;

// The spell checker dialog's default style sheet and its images, served through WebResource.axd.
[assembly: WebResource("Infragistics.WebUI.WebSpellChecker.ResCss.ig_spellcheckerdialog.css", "text/css")]
[assembly: WebResource("Infragistics.WebUI.WebSpellChecker.Images.page_bg.jpg", "image/jpeg")]
[assembly: WebResource("Infragistics.WebUI.WebSpellChecker.Images.button_bg.jpg", "image/jpeg")]
[assembly: WebResource("Infragistics.WebUI.WebSpellChecker.Images.button_hover.jpg", "image/jpeg")]
