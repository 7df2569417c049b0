/*
 * Declares the grid's clipboard style-role enumeration; its only member, Count, is zero, so it
 * lists no roles.
 */
using System.Web.UI;
using Infragistics.Web.UI.Framework;
using System.ComponentModel.Design;
using System.Web;
using Infragistics.Web.UI.Framework.UI;
using Infragistics.Web.UI.Framework.Clipboard;

namespace Infragistics.Web.UI.GridControls
{
    #region WebDataGridClipboardRoles

    public enum WebDataGridClipboardRoles
	{
		Count = 0
	}
	#endregion //WebDataGridClipboardRoles
}
