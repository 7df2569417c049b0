using System.Web.UI;

// jQuery, the client widgets of the jQuery controls, and their design-time images.
[assembly: WebResource("Infragistics.Web.UI.SharedScripts.jquery.slim.min.js", "text/javascript")]
[assembly: WebResource("Infragistics.Web.UI.SharedScripts.igUpload.js", "text/javascript")]
[assembly: WebResource("Infragistics.Web.UI.SharedScripts.igVideoPlayer.js", "text/javascript")]
[assembly: WebResource("Infragistics.Web.UI.EditorControls.WebUpload.WebUpload.gif", "image/gif")]
[assembly: WebResource("Infragistics.Web.UI.DisplayControls.WebVideoPlayer.WebVideoPlayer.gif", "image/gif")]
