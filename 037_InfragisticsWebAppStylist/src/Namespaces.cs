// Namespaces the plug-ins import that hold no type they call.
namespace Infragistics.Web.Shared { }
namespace Infragistics.Web.UI.Misc { }
