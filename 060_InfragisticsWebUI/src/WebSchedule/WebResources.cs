using System.Web.UI;

// The schedule's scripts, style sheets and images, served through WebResource.axd.
[assembly: WebResource("Infragistics.WebUI.WebSchedule.js.ig_webscheduleinfo.js", "text/javascript")]
[assembly: WebResource("Infragistics.WebUI.WebSchedule.js.ig_webdayview.js", "text/javascript")]
[assembly: WebResource("Infragistics.WebUI.WebSchedule.js.ig_webmonthview.js", "text/javascript")]
[assembly: WebResource("Infragistics.WebUI.WebSchedule.js.ig_webdialog.js", "text/javascript")]
[assembly: WebResource("Infragistics.WebUI.WebSchedule.DateChooser.ig_webdropdown.js", "text/javascript")]
[assembly: WebResource("Infragistics.WebUI.WebSchedule.ResCss.Default.ig_webdayview.css", "text/css")]
[assembly: WebResource("Infragistics.WebUI.WebSchedule.ResCss.Default.ig_webmonthview.css", "text/css")]
[assembly: WebResource("Infragistics.WebUI.WebSchedule.Images.igsch_xpblueup.gif", "image/gif")]
[assembly: WebResource("Infragistics.WebUI.WebSchedule.Images.igsch_xpbluedn.gif", "image/gif")]
[assembly: WebResource("Infragistics.WebUI.WebSchedule.Images.igsch_reminder.gif", "image/gif")]
[assembly: WebResource("Infragistics.WebUI.WebSchedule.Images.igsch_recurrence.gif", "image/gif")]
[assembly: WebResource("Infragistics.WebUI.WebSchedule.Images.igsch_variance.gif", "image/gif")]
