using System.Web.UI;

// The controls' common script, served through WebResource.axd.
[assembly: WebResource("Infragistics.WebUI.Shared.Scripts.ig_shared.js", "text/javascript")]
