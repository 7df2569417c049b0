using System.Web.UI;

// The WebPanel's and the Clipboard behavior's scripts, style sheet and images.
[assembly: WebResource("Infragistics.Web.UI.LayoutControls.WebPanel.js.igWebPanel.js", "text/javascript")]
[assembly: WebResource("Infragistics.Web.UI.GridControls.WebDataGrid.js.igWebDataGridClipboard.js", "text/javascript")]
[assembly: WebResource("Infragistics.Web.UI.Styles.ig_webPanel.css", "text/css")]
[assembly: WebResource("Infragistics.Web.UI.Images.igwp_Expand.png", "image/png")]
[assembly: WebResource("Infragistics.Web.UI.Images.igwp_ExpandHover.png", "image/png")]
[assembly: WebResource("Infragistics.Web.UI.Images.igwp_ExpandPress.png", "image/png")]
[assembly: WebResource("Infragistics.Web.UI.Images.igwp_Collapse.png", "image/png")]
[assembly: WebResource("Infragistics.Web.UI.Images.igwp_CollapseHover.png", "image/png")]
[assembly: WebResource("Infragistics.Web.UI.Images.igwp_CollapsePress.png", "image/png")]
