// Namespaces the menu designer's files import and take no type from; declared here so the imports resolve.
namespace Infragistics.WebUI.Shared.Resources { }
