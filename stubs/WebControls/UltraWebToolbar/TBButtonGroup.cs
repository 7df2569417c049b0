// Stands in for the absent web toolbar control: a group of buttons of which one is pressed.
using System.ComponentModel;

namespace Infragistics.WebUI.UltraWebToolbar
{
	public class TBButtonGroup : TBObject
	{
		private readonly TBarButtons buttons = new TBarButtons();

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TBarButtons Buttons
		{
			get { return this.buttons; }
		}
	}
}
