// Namespaces the parts' files import and take no type from; declared here so the imports resolve.
namespace Infragistics.WebUI.Shared.MultiAgent.Behaviors { }
namespace Infragistics.WebUI.Shared.Design { }
namespace Infragistics.WebUI.Shared.Xml { }
namespace Infragistics.WebUI.Shared.Json { }
namespace Infragistics.WebUI.Shared.BaseClasses { }
namespace Infragistics.WebUI.Shared.Serialization { }
namespace Infragistics.WebUI.Misc { }
