// Namespaces the parts import for the framework's other pieces; the types the parts call are
// declared in the files beside this one.
namespace Infragistics.Collections { }
namespace Infragistics.Web.Framework { }
namespace Infragistics.Web.Resources { }
namespace Infragistics.Web.Shared.Controls.Design { }
namespace Infragistics.Web.UI.Core { }
namespace Infragistics.Web.UI.Editors { }
namespace Infragistics.Web.UI.Internal { }
namespace Infragistics.Web.UI.JQueryControls { }
namespace Infragistics.Web.UI.Layout { }
namespace Infragistics.Web.UI.NullableTypes { }
namespace Infragistics.Web.UI.Shared { }
namespace Infragistics.Web.UI.Shared.ApplicationResources { }
namespace Infragistics.Web.UI.Shared.Mapple { }
namespace Infragistics.Web.UI.Framework.Clipboard { }
namespace Infragistics.Web.UI.Framework.Events { }
namespace Infragistics.Web.UI.Framework.Filtering { }
namespace Infragistics.Web.UI.Framework.Layout { }
namespace Infragistics.Web.UI.Framework.Licensing.Extenders { }
namespace Infragistics.Web.UI.Framework.Providers { }
namespace Infragistics.Web.UI.Framework.Resources { }
namespace Infragistics.Web.UI.Framework.UI { }
namespace Infragistics.Web.Model.Interfaces { }
namespace Infragistics.Web.UI.Miscellaneous { }
namespace Infragistics.Web.UI.Framework.Attributes { }
namespace Infragistics.Web.UI.Framework.Base.Data { }
