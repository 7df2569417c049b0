/*
 * Declares three internal delegate types for color selection events, each with the usual sender
 * and an argument object. One is for a cancelled selection. The other two both take
 * ColorSelectionCommittedEventArgs.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;

using Infragistics.Win.Design;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;

namespace Infragistics.Web.AppStyling
{
	#region	ColorSelectionCancelledEventHandler Delegate

	
	internal delegate void ColorSelectionCancelledEventHandler(object sender, ColorSelectionCancelledEventArgs e);

	#endregion ColorSelectionCancelledEventHandler Delegate

	#region ColorSelectionCommittedEventHandler Delegate

	internal delegate void ColorSelectionCommittedEventHandler(object sender, ColorSelectionCommittedEventArgs e);

	#endregion ColorSelectionCommittedEventHandler Delegate

	#region ColorChangedEventHandler Delegate

	/// <summary>
	/// Takes the committed-selection argument type, so one handler method can serve both a commit
	/// and a change.
	/// </summary>
	internal delegate void ColorChangedEventHandler(object sender, ColorSelectionCommittedEventArgs e);

	#endregion ColorChangedEventHandler Delegate

}
