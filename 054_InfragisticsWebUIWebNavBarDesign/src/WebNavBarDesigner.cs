namespace Infragistics.WebUI.WebNavBar.Design
{
	using System;
	using System.ComponentModel.Design;
	using Infragistics.WebUI.Design;

	/// <summary>
	/// Designer of the navigation bar: its smart tag sets the grid, position and theme.
	/// </summary>
	public class WebNavBarDesigner : DesignerBase
	{
		private DesignerActionListCollection actionLists;

		public override DesignerActionListCollection ActionLists
		{
			get
			{
				if (this.actionLists == null)
					this.actionLists = new DesignerActionListCollection(new DesignerActionList[] { new WebNavBarActionList(this.Component, new EventHandler(this.OnQuickDesignClick)) });
				return this.actionLists;
			}
		}
	}
}
