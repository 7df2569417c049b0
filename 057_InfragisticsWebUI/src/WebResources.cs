using System.Web.UI;

// The framework's client scripts, and the WebMonthCalendar's script and style sheet.
[assembly: WebResource("Infragistics.Web.UI.Scripts.0_igControlMain.js", "text/javascript")]
[assembly: WebResource("Infragistics.Web.UI.SharedScripts.igAnimation.js", "text/javascript")]
[assembly: WebResource("Infragistics.Web.UI.EditorControls.WebMonthCalendar.js.igCalendar.js", "text/javascript")]
[assembly: WebResource("Infragistics.Web.UI.Styles.ig_monthcalendar.css", "text/css")]
