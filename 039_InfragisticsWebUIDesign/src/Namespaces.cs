// Namespaces the designer parts import for other design-time libraries; the types they call are
// declared beside their callers or in the runtime assembly.
namespace Infragistics.Design { }
namespace Infragistics.Design.Ajax { }
namespace Infragistics.Design.Designers { }
namespace Infragistics.Design.Html { }
namespace Infragistics.IG_Shared { }
namespace Infragistics.Web.Design { }
namespace Infragistics.Web.UI.DataControls { }
namespace Infragistics.Web.UI.jQuery.Design.DataBinding { }
namespace Infragistics.Web.UI.Design.GridControls.Dialogs { }
namespace Infragistics.Web.UI.DesignWin.Support { }
namespace Infragistics.Web.UI.LayoutControls.Design { }
namespace Infragistics.Web.UI.Misc { }
namespace Infragistics.Web.UI.Shared.Design.Win { }
namespace Infragistics.Web.UI.Shared.Design.Win.Utilities { }
namespace Infragistics.Web.UI.Shared.Designers.Design.Win { }
namespace Infragistics.WebUI.UltraWebGrid.Design { }
namespace Infragistics.Win.Design { }
