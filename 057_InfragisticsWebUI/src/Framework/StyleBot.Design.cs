using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI.Design;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// What the designers ask of the style bot when a control changes at design time.
	/// </summary>
	public partial class StyleBot
	{
		/// <summary>
		/// Forgets the control's style information, so that it is read again.
		/// </summary>
		public void ResetAppStyleInfo()
		{
			_runBot.ResetStyleInfo();
		}

		/// <summary>
		/// Asks the control's designer to show the control again.
		/// </summary>
		public void RefreshDesignTimeControl()
		{
			ISite site = _runBot.Control == null ? null : _runBot.Control.Site;
			IDesignerHost host = site == null ? null : (IDesignerHost)site.GetService(typeof(IDesignerHost));
			ControlDesigner designer = host == null ? null : host.GetDesigner(_runBot.Control) as ControlDesigner;
			if (designer != null)
				designer.UpdateDesignTimeHtml();
		}
	}
}
